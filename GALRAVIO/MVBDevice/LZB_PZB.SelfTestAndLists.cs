/*
 * Translates PZB and LZB state changes into display messages and runs a scripted self test over
 * the same channels. State changes enter through the SetupNewData overloads. These compare the
 * requested state with m_LZBstate and m_PZBstate, look up each state's lamp and text entries
 * through the Get methods, send removals for the old entries and then additions for the new ones,
 * and only then store the new state. Braking-curve packages come from the CheckForCurveDisplay
 * methods, which must run while the stored state still holds the old value. DoPZB_LZB_Test blocks
 * its thread through fixed lamp and text steps, and m_TEST_RUNNING suppresses ordinary state
 * updates until it restores the saved states. Every package built here carries source "lzb_pzb"
 * and goes out through sendPackage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;
using GALRAVIO.MVB;
using System.Threading;
using GALRAVIO;


namespace GALRAVIO.MVBDevice
{
    public partial class LZB_PZB
    {
        #region PZB LZB CCD TEST

        /// <summary>
        /// Runs the self test synchronously on the calling thread; its Thread.Sleep calls add up to
        /// 26.7 s (5000+3000+200+500+500+1000+2500+3500+2500+2000+2000+4000 ms), and the thread is
        /// blocked for all of it. It ends by sending train_control_self_test_completed to
        /// m_testTimerMVBTarget and disposing m_testTimer, so that timer must be non-null when the
        /// sequence finishes or Stop throws a NullReferenceException.
        /// </summary>
        private void DoPZB_LZB_Test()
        {
            // The states are saved before SetupNewData overwrites them, so the restore at the end
            // can put the device back into the pair it had when the test began.
            m_LZBstatePruefenBackup = m_LZBstate;
            m_PZBstatePruefenBackup = m_PZBstate;

            // Called while m_TEST_RUNNING is still false; once the flag is set both SetupNewData
            // overloads return at once, so this is the last state change that takes effect until
            // the test ends. If m_LZBstate is LZB_Trip, this call returns early and leaves both
            // states unchanged.
            SetupNewData(LZBState.NoPower, PZBState.NoPower);
            // From here any state change requested by other code is dropped by the SetupNewData
            // guards, not queued for later.
            m_TEST_RUNNING = true;

            // Both lists are reused for every step and cleared after their entries have been sent
            // as removals.
            List<TextType> textArray = new List<TextType>();
            List<LMType> lmArray = new List<LMType>();

            lmArray.Add(LMType.PZB500);
            lmArray.Add(LMType.PZBNoHaltSpeed);
            lmArray.Add(LMType.LZB_TEXT);

            // First step: the three lamps are shown together with two lines and held for 5 s.
            SendLMList(lmArray, false);

            textArray.Add(TextType.LZB_PZB25_100);
            textArray.Add(TextType.LZB_CCD_Start);

            SendLineList(textArray, false);
            Thread.Sleep(5000);

            // Only the lamps are removed here; LZB_PZB25_100 and LZB_CCD_Start stay displayed
            // until the cleanup near the end.
            SendLMList(lmArray, true);
            lmArray.Clear();
            textArray.Clear();

            lmArray.Add(LMType.LZB_100_0);
            lmArray.Add(LMType.PZBTrip);
            lmArray.Add(LMType.PZBMalfunction);
            lmArray.Add(LMType.PZBTrainDescription);
            lmArray.Add(LMType.PZBTrainInformation);
            lmArray.Add(LMType.LZB_TEXT);

            // Second step: six lamps and one more line for 3 s; LZB_PZB25_100_2 again stays shown
            // until the cleanup.
            SendLMList(lmArray, false);
            textArray.Add(TextType.LZB_PZB25_100_2);
            SendLineList(textArray, false);

            Thread.Sleep(3000);

            SendLMList(lmArray, true);
            lmArray.Clear();
            textArray.Clear();
            Thread.Sleep(200);

            // PZB_Restricted is added and removed 500 ms later, giving a short flash before the
            // next step.
            textArray.Add(TextType.PZB_Restricted);
            SendLineList(textArray, false);
            textArray.Clear();

            Thread.Sleep(500);

            textArray.Add(TextType.PZB_Restricted);
            SendLineList(textArray, true);
            textArray.Clear();

            Thread.Sleep(500);

            // PZBA is added here and stays in lmArray, because the list is not cleared again until
            // after the text steps.
            lmArray.Add(LMType.PZBA);
            SendLMList(lmArray, false);
            textArray.Add(TextType.PZB_ForcedBraking);
            SendLineList(textArray, false);
            Thread.Sleep(1000);

            // The forced-braking line is removed after 1 s, and PZB_No_HLL replaces it for 2.5 s.
            SendLineList(textArray, true);
            textArray.Clear();
            textArray.Add(TextType.PZB_No_HLL);
            SendLineList(textArray, false);
            textArray.Clear();

            Thread.Sleep(2500);

            textArray.Add(TextType.PZB_No_HLL);
            SendLineList(textArray, true);
            textArray.Clear();

            textArray.Add(TextType.PZBActive);
            textArray.Add(TextType.PZB_Trip);

            SendLineList(textArray, false);
            Thread.Sleep(3500);

            // textArray still holds PZBActive and PZB_Trip, so adding PZBInactive makes this
            // removal cover all three; PZBInactive is not sent as an addition anywhere in this
            // sequence.
            textArray.Add(TextType.PZBInactive);
            SendLineList(textArray, true);
            textArray.Clear();

            Thread.Sleep(2500);

            // lmArray still contains PZBA from the forced-braking step, so this call removes it
            // before PZBA and PZBa are shown together for 2 s.
            SendLMList(lmArray, true);
            lmArray.Clear();
            lmArray.Add(LMType.PZBA);
            lmArray.Add(LMType.PZBa);

            SendLMList(lmArray, false);
            Thread.Sleep(2000);

            SendLMList(lmArray, true);
            lmArray.Clear();

            Thread.Sleep(2000);

            // Last step drives the LZB values with the same numbers SendLZBTestData sends: 115 and
            // 120 for the two speeds and 1200 for the distance, held for 4 s and then reset to
            // zero.
            SetLM_LZB_Ue(true);
            SetLZB_Sollgeschwindigkeit(115);
            SetLZB_Zielgeschwindigkeit(120);
            SetLZB_Zielweg(1200);

            Thread.Sleep(4000);

            // m_LZBstate is written directly, not through SetupNewData, so no lamps or lines are
            // exchanged; the four reset calls below run while it holds LZB_Online, and then it is
            // set to NoPower.
            m_LZBstate = LZBState.LZB_Online;

            SetLM_LZB_Ue(false);
            SetLZB_Sollgeschwindigkeit(0);
            SetLZB_Zielgeschwindigkeit(0);
            SetLZB_Zielweg(0);

            m_LZBstate = LZBState.NoPower;

            // Cleanup removes the three lines that the earlier steps left displayed.
            textArray.Clear();
            textArray.Add(TextType.LZB_PZB25_100_2);
            textArray.Add(TextType.LZB_PZB25_100);
            textArray.Add(TextType.LZB_CCD_Start);
            SendLineList(textArray, true);

            // SetupNewData would return without effect while the flag is set. When the saved pair
            // is NoPower/NoPower the restore sends nothing, because both fields already hold those
            // values.
            m_TEST_RUNNING = false;
            SetupNewData(m_LZBstatePruefenBackup, m_PZBstatePruefenBackup);

            // Type and Data are not set on the completion notice; only its ID identifies it to the
            // receiver named by m_testTimerMVBTarget.
            MVBPackage attrib = new MVBPackage();

            attrib.Source = "lzb_pzb";
            attrib.Target = m_testTimerMVBTarget;
            attrib.ID = "train_control_self_test_completed";
                        
            sendPackage(attrib);

            // The flag was already cleared before the saved states were restored. The timer is
            // closed and set to null, so a later test starts with a new timer.
            m_TEST_RUNNING = false;
            // m_testTimer must be non-null here, so the test has to be started on the path that
            // created it; the target is cleared along with it.
            m_testTimer.Stop();
            m_testTimer.Close();
            m_testTimer = null;
            m_testTimerMVBTarget = null;
        }

        #endregion

        /// <summary>
        /// Sends lzb_status = false to etcs without a relay target, the counterpart of the last
        /// package that SendLZBTestData sends.
        /// </summary>
        private void SendLZBDisableData()
        {
            MVBPackage posAttrib = new MVBPackage();

            posAttrib.ID = "lzb_status";
            posAttrib.Source = "lzb_pzb";
            posAttrib.Target = "etcs";
            posAttrib.Type = MVBPackageType.FloatValue;
            posAttrib.Data = false;

            sendPackage(posAttrib);
        }

        /// <summary>
        /// A null target leaves SpeicalRelayTarget unset on all four packages.
        /// </summary>
        private void SendLZBTestData()
        {
            SendLZBTestData(null);
        }

        /// <summary>
        /// Sends four fixed LZB values to etcs: distance 1200, speeds 120 and 115, and then
        /// lzb_status = true, so the status is the last of the four. When clientTarget is non-null,
        /// each package also carries it as SpeicalRelayTarget.
        /// </summary>
        private void SendLZBTestData(string clientTarget)
        {
            #region zielentfernung

            MVBPackage zielentfernungAttrib = new MVBPackage();

            zielentfernungAttrib.ID = "lzb_zielentfernung";
            zielentfernungAttrib.Source = "lzb_pzb";
            zielentfernungAttrib.Target = "etcs";
            zielentfernungAttrib.Type = MVBPackageType.FloatValue;
            zielentfernungAttrib.Data = 1200.0f;

            if (clientTarget != null)
                zielentfernungAttrib.SpeicalRelayTarget = clientTarget;
            
            sendPackage(zielentfernungAttrib);

            #endregion

            #region zielgeschwindigkeit 

            MVBPackage zielGeschwAttrib = new MVBPackage();

            zielGeschwAttrib.ID = "lzb_zielgeschwindigkeit";
            zielGeschwAttrib.Source = "lzb_pzb";
            zielGeschwAttrib.Target = "etcs";
            zielGeschwAttrib.Type = MVBPackageType.FloatValue;
            zielGeschwAttrib.Data = 120.0f;

            if (clientTarget != null)
                zielGeschwAttrib.SpeicalRelayTarget = clientTarget;
            
            sendPackage(zielGeschwAttrib);

            #endregion

            #region Sollgeschwindigkeit

            MVBPackage sollgeschwAttrib = new MVBPackage();
            sollgeschwAttrib.ID = "lzb_sollgeschwindigkeit";
            sollgeschwAttrib.Source = "lzb_pzb";
            sollgeschwAttrib.Target = "etcs";
            sollgeschwAttrib.Type = MVBPackageType.FloatValue;
            sollgeschwAttrib.Data = 115.0f;

            if (clientTarget != null)
                sollgeschwAttrib.SpeicalRelayTarget = clientTarget;
            
            sendPackage(sollgeschwAttrib);

            #endregion

            #region dataTransmitted

            MVBPackage posAttrib = new MVBPackage();

            posAttrib.ID = "lzb_status";
            posAttrib.Source = "lzb_pzb";
            posAttrib.Target = "etcs";
            posAttrib.Type = MVBPackageType.FloatValue;
            posAttrib.Data = true;

            if (clientTarget != null)
                posAttrib.SpeicalRelayTarget = clientTarget;
            
            sendPackage(posAttrib);
            #endregion
        }

        /// <summary>
        /// PZB-only state change. It returns at once while the self test runs or when the state is
        /// unchanged, so repeated calls with the same state send nothing. Curve handling runs first
        /// because CheckForCurveDisplayPZB compares against the old m_PZBstate, which is
        /// overwritten only at the end.
        /// </summary>
        private void SetupNewData(PZBState newPZBState)
        {
            if (m_TEST_RUNNING || m_PZBstate == newPZBState)
                return;

            CheckForCurveDisplayPZB(newPZBState);

            // Entering PZB_Trip aborts the running removal thread and clears the field, so a later
            // trip sees null and skips the abort.
            if (newPZBState == PZBState.PZB_Trip)
            {
                if (m_pzbZwangsbresmungStoerungRemoveThread != null)
                {
                    m_pzbZwangsbresmungStoerungRemoveThread.Abort();
                    m_pzbZwangsbresmungStoerungRemoveThread = null;
                }
            }

            Console.WriteLine("PZB: " + m_PZBstate + "->" + newPZBState);

            // The old state's entries are sent as removals on every change. Example: PZB_1000 to
            // PZB_500 with Zugart.O removes the PZB_PassengerTrain line and, in LZB_Ready with
            // text messages enabled, adds PZB_500PassengerTrain.
            List<LMType> pzbLMsToRemove = GetPZB_LM(m_PZBstate);
            List<TextType> pzbLinesToRemove = GetPZB_Line(m_PZBstate);

            SendLMList(pzbLMsToRemove, true);
            SendLineList(pzbLinesToRemove, true);

            // The gate reads m_LZBstate because this overload does not change it; in any other LZB
            // state the PZB entries leave the display, but m_PZBstate is still updated below.
            if (m_LZBstate == LZBState.PowerOn || m_LZBstate == LZBState.DataExpected || m_LZBstate == LZBState.LZB_Ready)
            {
                List<LMType> pzbLMsToAdd = GetPZB_LM(newPZBState);
                SendLMList(pzbLMsToAdd, false);

                List<TextType> pzbLinesToAdd = GetPZB_Line(newPZBState);
                SendLineList(pzbLinesToAdd, false);
            }

            m_PZBstate = newPZBState;
        }

        #region train control enhancement

        /// <summary>
        /// Sends braking-curve packages for a PZB state change and does nothing unless
        /// m_showBrakingCurves is set. It must be called before m_PZBstate is updated, since every
        /// branch tests that the new state differs from m_PZBstate. Each curve branch sends the
        /// start speed, then the target speed, then showTrainControlCurve = true, and sets oldV and
        /// dist to -1 and usedTime to 0.
        /// </summary>
        private void CheckForCurveDisplayPZB(PZBState newPZBState)
        {
            if (!m_showBrakingCurves)
                return;

            // PZB_1000 and PZB_500 are the only branches that start a timer; here the curve runs
            // from ZugartVmax to ZugartVziel1000, and timerCurve1000 starts after the counters are
            // reset.
            if (newPZBState == PZBState.PZB_1000 && m_PZBstate != PZBState.PZB_1000)
            {
                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                trainControlCurve.Data = (float)ZugartVmax;

                sendPackage(trainControlCurve);
                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = (float)ZugartVziel1000;
                sendPackage(trainControlCurve);

                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;

                timerCurve1000.Start();
            }
            else if (newPZBState == PZBState.PZB_500 && m_PZBstate != PZBState.PZB_500)
            {
                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                // Same sequence as the 1000 branch, with Zugart500Vmax to ZugartVziel500 and
                // timerCurve500.
                trainControlCurve.Data = (float)Zugart500Vmax;

                sendPackage(trainControlCurve);
                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = (float)ZugartVziel500;
                sendPackage(trainControlCurve);

                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;

                timerCurve500.Start();
            }
            else if (newPZBState == PZBState.PZB_Restricted_Release_Possible &&
                     m_PZBstate != PZBState.PZB_Restricted_Release_Possible)
            {
                //Beide Timer sind bei diesem Vorfall deaktiviert.
                timerCurve500.Stop();
                timerCurve1000.Stop();

                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                // Both speeds are ZugartVziel1000, so the curve is flat at that value and no timer
                // runs.
                trainControlCurve.Data = (float)ZugartVziel1000;
                sendPackage(trainControlCurve);

                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = (float)ZugartVziel1000;
                sendPackage(trainControlCurve);

                //Senden, dass die Bremskurven angezeigt werden sollen
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;
            }
            else if (newPZBState == PZBState.PZB_1000_Restricted && m_PZBstate != PZBState.PZB_1000_Restricted ||
                     newPZBState == PZBState.PZB_Startprogram && m_PZBstate != PZBState.PZB_Startprogram ||
                     newPZBState == PZBState.PZB_Startprogram && m_PZBstate != PZBState.PZB_Startprogram ||
                     newPZBState == PZBState.PZB_1000_Release_Possible &&
                     m_PZBstate != PZBState.PZB_1000_Release_Possible)
            {
                // Covers PZB_1000_Restricted, PZB_Startprogram and PZB_1000_Release_Possible: both
                // timers stop and a flat curve at 45 is shown.
                timerCurve500.Stop();
                timerCurve1000.Stop();
                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                trainControlCurve.Data = 45.0f;
                sendPackage(trainControlCurve);

                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = 45.0f;
                sendPackage(trainControlCurve);

                //Senden, dass die Bremskurven angezeigt werden sollen
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;

            }
            else if (newPZBState == PZBState.PZB_500_Restricted && m_PZBstate != PZBState.PZB_500_Restricted)
            {
                //Beide Timer sind bei diesem Vorfall deaktiviert.
                timerCurve500.Stop();
                timerCurve1000.Stop();
                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                // PZB_500_Restricted shows a flat curve at 25.
                trainControlCurve.Data = 25.0f;
                sendPackage(trainControlCurve);

                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = 25.0f;
                sendPackage(trainControlCurve);

                //Senden, dass die Bremskurven angezeigt werden sollen
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;
            }
            else if (newPZBState == PZBState.PZB_Trip && m_PZBstate != PZBState.PZB_Trip)
            {
                //Beide Timer sind bei diesem Vorfall deaktiviert.
                timerCurve500.Stop();
                timerCurve1000.Stop();
                //Bremskurve ablösen
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlCurveSpeed";
                // PZB_Trip shows a flat curve at 0.
                trainControlCurve.Data = 0.0f;
                sendPackage(trainControlCurve);

                //Bremskurve ziel
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "trainControlTargetSpeed";
                trainControlCurve.Data = 0.0f;
                sendPackage(trainControlCurve);

                //Senden, dass die Bremskurven angezeigt werden sollen
                trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = true;

                sendPackage(trainControlCurve);

                oldV = -1;
                dist = -1;
                usedTime = 0;
            }
            else
            {
                // Reached when the new state has no curve branch or equals m_PZBstate. Only a
                // change out of a curve state hides the curve and stops the running timers;
                // PZB_1000 to PZB_Staff sends showTrainControlCurve = false, while PZB_1000 to
                // PZB_1000 fails every test here and sends nothing.
                if ((m_PZBstate == PZBState.PZB_1000 && newPZBState != PZBState.PZB_1000) ||
                    (m_PZBstate == PZBState.PZB_1000_Restricted && newPZBState != PZBState.PZB_1000_Restricted) ||
                    (m_PZBstate == PZBState.PZB_Startprogram && newPZBState != PZBState.PZB_Startprogram) ||
                    (m_PZBstate == PZBState.PZB_Restricted_Release_Possible &&
                     newPZBState != PZBState.PZB_Restricted_Release_Possible) ||
                    (m_PZBstate == PZBState.PZB_1000_Release_Possible &&
                     newPZBState != PZBState.PZB_1000_Release_Possible) ||
                    (m_PZBstate == PZBState.PZB_500_Restricted && newPZBState != PZBState.PZB_500_Restricted) ||
                    (m_PZBstate == PZBState.PZB_Trip && newPZBState != PZBState.PZB_Trip) ||
                    (m_PZBstate == PZBState.PZB_Startprogram && newPZBState != PZBState.PZB_Startprogram) ||
                    (m_PZBstate == PZBState.PZB_500 && newPZBState != PZBState.PZB_500))
                {
                    //Anzeige beenden

                    MVBPackage trainControlCurve = new MVBPackage();
                    trainControlCurve.Type = MVBPackageType.FloatValue;
                    trainControlCurve.Source = "lzb_pzb";
                    trainControlCurve.Target = "etcs";
                    trainControlCurve.ID = "showTrainControlCurve";
                    trainControlCurve.Data = false;

                    sendPackage(trainControlCurve);

                    if (timerCurve1000.Enabled)
                        timerCurve1000.Stop();

                    if (timerCurve500.Enabled)
                        timerCurve500.Stop();
                }
            }
        }
        /// <summary>
        /// Uses the speeds in m_data and sets no relay target.
        /// </summary>
        private void CheckForCurveDisplayLZB()
        {
            CheckForCurveDisplayLZB(null);
        }
        /// <summary>
        /// Shows or hides the LZB braking curve from m_data.LZB_Sollgeschwindigkeit and
        /// m_data.LZB_Zielgeschwindigkeit, and ignores the call unless m_showBrakingCurves is set.
        /// Unlike the PZB version, it neither starts nor stops timers and leaves the curve counters
        /// alone.
        /// </summary>
        private void CheckForCurveDisplayLZB(string clientTarget)
        {
            if (!m_showBrakingCurves)
                return;

            
            // A negative target speed, or a target equal to the set speed, hides the curve and
            // returns before any speed package goes out. Example: LZB_Sollgeschwindigkeit 115 with
            // LZB_Zielgeschwindigkeit 120 passes and draws 115 to 120, while 120 with 120 hides
            // it.
            if (m_data.LZB_Zielgeschwindigkeit < 0  || m_data.LZB_Zielgeschwindigkeit == m_data.LZB_Sollgeschwindigkeit)
            {
                MVBPackage trainControlCurve = new MVBPackage();
                trainControlCurve.Type = MVBPackageType.FloatValue;
                trainControlCurve.Source = "lzb_pzb";
                trainControlCurve.Target = "etcs";
                trainControlCurve.ID = "showTrainControlCurve";
                trainControlCurve.Data = false;

                if (clientTarget != null)
                    trainControlCurve.SpeicalRelayTarget = clientTarget;

                sendPackage(trainControlCurve);

                return;
            }

            //Bremskurve ablösen
            MVBPackage trainControlCurveAblösen = new MVBPackage();
            trainControlCurveAblösen.Type = MVBPackageType.FloatValue;
            trainControlCurveAblösen.Source = "lzb_pzb";
            trainControlCurveAblösen.Target = "etcs";
            trainControlCurveAblösen.ID = "trainControlCurveSpeed";
            // The three packages follow the PZB order (start speed, target speed, then the show
            // flag), and each one carries the relay target when one is given.
            trainControlCurveAblösen.Data = (float)m_data.LZB_Sollgeschwindigkeit;

            if (clientTarget != null)
                trainControlCurveAblösen.SpeicalRelayTarget = clientTarget;

            sendPackage(trainControlCurveAblösen);
            //Bremskurve ziel
            trainControlCurveAblösen = new MVBPackage();
            trainControlCurveAblösen.Type = MVBPackageType.FloatValue;
            trainControlCurveAblösen.Source = "lzb_pzb";
            trainControlCurveAblösen.Target = "etcs";
            trainControlCurveAblösen.ID = "trainControlTargetSpeed";
            trainControlCurveAblösen.Data = (float)m_data.LZB_Zielgeschwindigkeit;
            
            if (clientTarget != null)
                trainControlCurveAblösen.SpeicalRelayTarget = clientTarget;

            sendPackage(trainControlCurveAblösen);

            trainControlCurveAblösen = new MVBPackage();
            trainControlCurveAblösen.Type = MVBPackageType.FloatValue;
            trainControlCurveAblösen.Source = "lzb_pzb";
            trainControlCurveAblösen.Target = "etcs";
            trainControlCurveAblösen.ID = "showTrainControlCurve";
            trainControlCurveAblösen.Data = true;
            
            if (clientTarget != null)
                trainControlCurveAblösen.SpeicalRelayTarget = clientTarget;

            sendPackage(trainControlCurveAblösen);
        }
        #endregion

        /// <summary>
        /// Combined LZB and PZB state change. It does nothing during the self test, when both
        /// states are unchanged, or while m_LZBstate is LZB_Trip; the last case also blocks PZB
        /// changes made through this overload.
        /// </summary>
        private void SetupNewData(LZBState newLZBState, PZBState newPZBState)
        {
            if (m_TEST_RUNNING || (m_LZBstate == newLZBState && m_PZBstate == newPZBState))
                return;

            if (m_LZBstate == LZBState.LZB_Trip)
                return;

            // While m_data.LM_LZB_Ue is set, no PZB curve package is sent, but m_PZBstate still
            // takes the new value below.
            if (!m_data.LM_LZB_Ue)
            {
                CheckForCurveDisplayPZB(newPZBState);
            }

            // SetCurrentStateToCCD reads the old states from the fields, so the assignments must
            // come after it.
            SetCurrentStateToCCD(newLZBState, newPZBState);

            m_LZBstate = newLZBState;
            m_PZBstate = newPZBState;
        }

        /// <summary>
        /// Rebuilds the display for a state pair. It removes every lamp and line of the current LZB
        /// and PZB states, adds the new LZB entries unconditionally, and adds the new PZB entries
        /// only under the gate below. Removals go out before additions, so an entry in both the old
        /// and new lists ends with an add message; for example, LZB_End to LZB_End_Confirmed
        /// removes LZB_EOA and LZB_EOA_Ok, then adds LZB_EOA_Ok back.
        /// </summary>
        private void SetCurrentStateToCCD(LZBState newLZBState, PZBState newPZBState)
        {
            List<LMType> oldLzbLM = GetLZB_LM(m_LZBstate);
            List<LMType> oldPzbLM = GetPZB_LM(m_PZBstate);

            List<TextType> oldLzbLines = GetLZB_Line(m_LZBstate);
            List<TextType> oldPzbLines = GetPZB_Line(m_PZBstate);

            List<LMType> newLzbLM = GetLZB_LM(newLZBState);


            List<TextType> newLzbLines = GetLZB_Line(newLZBState);

            SendLMList(oldLzbLM, true);
            SendLMList(oldPzbLM, true);

            SendLineList(oldLzbLines, true);
            SendLineList(oldPzbLines, true);


            SendLMList(newLzbLM, false);
            SendLineList(newLzbLines, false);

            // The gate tests newLZBState rather than m_LZBstate, because the fields still hold the
            // old pair at this point; m_data.LM_LZB_Ue set also keeps the PZB entries off.
            if (newLZBState == LZBState.PowerOn || newLZBState == LZBState.DataExpected || newLZBState == LZBState.LZB_Ready)
            {
                if (!m_data.LM_LZB_Ue)
                {
                    List<LMType> newPzbLM = GetPZB_LM(newPZBState);
                    SendLMList(newPzbLM, false);

                    List<TextType> newPzbLines = GetPZB_Line(newPZBState);
                    SendLineList(newPzbLines, false);
                }
            }
        }

        #region send methods

        /// <summary>
        /// Sends one clear_all_traincontrol_lm_text package to mfd with null data, then a removal
        /// for the PZBActive line; that second message goes out only when
        /// ShowEnhancedClearTextMessages is set.
        /// </summary>
        private void SendClearAllLMTextToCCD()
        {
            MVBPackage clearAll = new MVBPackage();
            clearAll.Type = MVBPackageType.FloatValue;
            clearAll.Source = "lzb_pzb";
            clearAll.Target = "mfd";
            clearAll.ID = "clear_all_traincontrol_lm_text";
            clearAll.Data = null;

            sendPackage(clearAll);

            SendLineList(new List<TextType>() { TextType.PZBActive }, true);
        }

        /// <summary>
        /// Sends one package per lamp to etcs, with ID "-lm" to remove and "lm" to add; an empty
        /// list sends nothing. Unlike the line senders, it is not gated by
        /// ShowEnhancedClearTextMessages.
        /// </summary>
        private void SendLMList(List<LMType> lmArray, bool remove = false)
        {
            foreach (LMType lm in lmArray)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";

                if (remove)
                    attrib.ID = "-lm";
                else
                    attrib.ID = "lm";

                attrib.Data = lm;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Client variant: targets mfd instead of etcs and sets SpeicalRelayTarget when clientID is
        /// non-null. remove has no default here, so two-argument calls can only bind to the
        /// overload above.
        /// </summary>
        private void SendLMList(List<LMType> lmArray, string clientID, bool remove)
        {
            foreach (LMType lm in lmArray)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "mfd";

                if (remove)
                    attrib.ID = "-lm";
                else
                    attrib.ID = "lm";

                if (clientID != null)
                    attrib.SpeicalRelayTarget = clientID;

                attrib.Data = lm;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Removals are sent before additions, so a lamp present in both lists ends with an add
        /// message.
        /// </summary>
        private void SendLMList(List<LMType> lmArrayAdd, List<LMType> lmArrayRemove)
        {
            foreach (LMType lm in lmArrayRemove)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";
                attrib.ID = "-lm";
                attrib.Data = lm;

                sendPackage(attrib);
            }

            foreach (LMType lm in lmArrayAdd)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";
                attrib.ID = "lm";
                attrib.Data = lm;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Text-line counterpart of SendLMList, using IDs "textmessage" and "-textmessage". It
        /// returns without sending when ShowEnhancedClearTextMessages is false, for removals as
        /// well as additions.
        /// </summary>
        private void SendLineList(List<TextType> lineArray, bool remove = false)
        {
            if (!ShowEnhancedClearTextMessages)
                return;

            foreach (TextType line in lineArray)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";

                if (remove)
                    attrib.ID = "-textmessage";
                else
                    attrib.ID = "textmessage";

                attrib.Data = line;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Client variant that sends to mfd with an optional SpeicalRelayTarget, under the same
        /// ShowEnhancedClearTextMessages gate.
        /// </summary>
        private void SendLineList(List<TextType> lineArray, string clientID, bool remove)
        {
            if (!ShowEnhancedClearTextMessages)
                return;

            foreach (TextType line in lineArray)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "mfd";

                if (remove)
                    attrib.ID = "-textmessage";
                else
                    attrib.ID = "textmessage";

                if (clientID != null)
                    attrib.SpeicalRelayTarget = clientID;

                attrib.Data = line;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Same remove-then-add order as the two-list SendLMList, under the text gate.
        /// </summary>
        private void SendLineList(List<TextType> lineArrayAdd, List<TextType> lineArrayRemove)
        {
            if (!ShowEnhancedClearTextMessages)
                return;

            foreach (TextType line in lineArrayRemove)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";
                attrib.ID = "-textmessage";
                attrib.Data = line;

                sendPackage(attrib);
            }

            foreach (TextType line in lineArrayAdd)
            {
                MVBPackage attrib = new MVBPackage();
                attrib.Type = MVBPackageType.FloatValue;
                attrib.Source = "lzb_pzb";
                attrib.Target = "etcs";
                attrib.ID = "textmessage";
                attrib.Data = line;

                sendPackage(attrib);
            }
        }

        /// <summary>
        /// Sends one SpecialTextLine to etcs as "textmessage_special" or "-textmessage_special";
        /// ShowEnhancedClearTextMessages does not gate it.
        /// </summary>
        private void SendLineSpecial(SpecialTextLine stl, bool remove)
        {
            MVBPackage attrib = new MVBPackage();
            attrib.Type = MVBPackageType.FloatValue;
            attrib.Source = "lzb_pzb";
            attrib.Target = "etcs";

            if (remove)
                attrib.ID = "-textmessage_special";
            else
                attrib.ID = "textmessage_special";

            attrib.Data = stl;

            sendPackage(attrib);
        }

        /// <summary>
        /// The flag passed to SendStoerung is false for stRemove and true for stAdd, the opposite
        /// sense of the remove flag in the list senders above; removals again go first.
        /// </summary>
        private void SendStoerungenList(List<Stoerung> stAdd, List<Stoerung> stRemove)
        {
            foreach (Stoerung st in stRemove)
            {
                SendStoerung(st, false);
            }

            foreach (Stoerung st in stAdd)
            {
                SendStoerung(st, true);
            }
        }

        #endregion

        #region get methods

        /// <summary>
        /// Maps an LZB state to its text lines; states without a case return an empty list, so the
        /// senders send nothing for them. A new list is built on each call, so callers may modify
        /// it.
        /// </summary>
        private List<TextType> GetLZB_Line(LZBState state)
        {
            List<TextType> resultLines = new List<TextType>();

            switch (state)
            {
                case (LZBState.LZB_NoHLL):
                    resultLines.Add(TextType.PZB_No_HLL);
                    resultLines.Add(TextType.PZBActive);
                    break;
                case (LZBState.DataExpected):

                    resultLines.Add(TextType.LZB_CCD_Start);
                    resultLines.Add(TextType.LZB_PZB25_100);

                    break;
                case (LZBState.LZB_AwaitReduceSpeed):
                    resultLines.Add(TextType.PZB_ButtonBlock);

                    break;
                case (LZBState.LZB_ReduceSpeedWarning):

                    resultLines.Add(TextType.LZB_GreaterSpeed);

                    break;
                case (LZBState.LZB_ReduceSpeedRunning):
                    resultLines.Add(TextType.PZB_Overspeed);

                    break;
                // LZB_End shows both end lines, and LZB_End_Confirmed keeps only LZB_EOA_Ok.
                case (LZBState.LZB_End):
                    resultLines.Add(TextType.LZB_EOA);
                    resultLines.Add(TextType.LZB_EOA_Ok);
                    break;

                case (LZBState.LZB_End_Confirmed):
                    resultLines.Add(TextType.LZB_EOA_Ok);
                    break;

                // LZB_Overspeed and LZB_ReduceSpeedRunning map to the same PZB_Overspeed line.
                case (LZBState.LZB_Overspeed):
                    resultLines.Add(TextType.PZB_Overspeed);

                    break;

                case (LZBState.LZB_Trip):
                    resultLines.Add(TextType.PZB_Trip);
                    break;
                case (LZBState.LZB_Halt_ueberfahren):

                    resultLines.Add(TextType.LZB_StopCrossed);

                    break;
            }

            return resultLines;
        }

        /// <summary>
        /// Maps a PZB state to its text lines. Several cases read m_data.Zugart or
        /// m_data.Zugbeeinflussungssystem at call time, so removing a state's lines uses the
        /// current values, not those in effect when the lines were added. States without a case,
        /// and Zugart values other than O, M and U, add no train-type line.
        /// </summary>
        private List<TextType> GetPZB_Line(PZBState state)
        {
            List<TextType> resultLines = new List<TextType>();

            switch (state)
            {
                case (PZBState.PZB_Staff):

                    resultLines.Add(TextType.PZB_STAFF);

                    break;
                case (PZBState.PZB_NoHLL):

                    resultLines.Add(TextType.PZB_No_HLL);
                    resultLines.Add(TextType.PZBActive);
                    break;

                // PZB_Startprogram and PZB_Restricted_Release_Possible return the same two lines
                // in the same order.
                case (PZBState.PZB_Startprogram):
                    resultLines.Add(TextType.PZB_1000ReleasePossible);
                    resultLines.Add(TextType.PZB_1000Restricted);
                    break;

                case (PZBState.PZB_1000_Restricted):
                    resultLines.Add(TextType.PZB_1000Restricted);
                    break;

                case (PZBState.PZB_500_Restricted):
                    resultLines.Add(TextType.PZB_500Restricted);
                    break;

                case (PZBState.PZB_Restricted_Release_Possible):
                    resultLines.Add(TextType.PZB_1000ReleasePossible);
                    resultLines.Add(TextType.PZB_1000Restricted);
                    break;

                // The release line comes before the train-type line; with Zugart.M the result is
                // PZB_1000ReleasePossible, then PZB_FrightTrain.
                case (PZBState.PZB_1000_Release_Possible):
                    resultLines.Add(TextType.PZB_1000ReleasePossible);
                    switch (m_data.Zugart)
                    {
                        case Zugart.O:
                            resultLines.Add(TextType.PZB_PassengerTrain);
                            break;
                        case Zugart.M:
                            resultLines.Add(TextType.PZB_FrightTrain);
                            break;
                        case Zugart.U:
                            resultLines.Add(TextType.PZB_RapidTransitTrain);
                            break;
                    }

                    break;
                case (PZBState.PZB_1000):
                    switch (m_data.Zugart)
                    {
                        case Zugart.O:
                            resultLines.Add(TextType.PZB_PassengerTrain);
                            break;
                        case Zugart.M:
                            resultLines.Add(TextType.PZB_FrightTrain);
                            break;
                        case Zugart.U:
                            resultLines.Add(TextType.PZB_RapidTransitTrain);
                            break;
                    }

                    break;

                case (PZBState.PZB_500):
                    switch (m_data.Zugart)
                    {
                        case Zugart.O:
                            resultLines.Add(TextType.PZB_500PassengerTrain);
                            break;
                        case Zugart.M:
                            resultLines.Add(TextType.PZB_500FrightTrain);
                            break;
                        case Zugart.U:
                            resultLines.Add(TextType.PZB_500RapidTransitTrain);
                            break;
                    }

                    break;
                // PZB_Trip always includes PZB_No_HLL; the second line is PZB_Trip for LZB80_I80
                // and PZB_ForcedBraking for every other module type.
                case (PZBState.PZB_Trip):
                    resultLines.Add(TextType.PZB_No_HLL);
                    switch (m_data.Zugbeeinflussungssystem)
                    {
                        case SpecificTransmissionModuleType.LZB80_I80:
                            resultLines.Add(TextType.PZB_Trip);
                            break;

                        default:
                            resultLines.Add(TextType.PZB_ForcedBraking);
                            break;
                    }
                    break;
            }

            return resultLines;
        }

        #endregion
    }
}
