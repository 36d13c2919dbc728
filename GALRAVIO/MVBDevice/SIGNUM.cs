/*
 * Listens on the MVB bus for packages addressed to broadcast, signum or traincontroltype and
 * reacts according to the sender. TCP packages carry numeric values as strings. ETCS packages
 * switch the stored SIGNUM state or start a test sequence. MFD packages are accepted but change
 * nothing. A TCP state code is mapped to a SIGNUM_STATE, and SendNewState turns each change into
 * event packages for etcs: first '-lm'/'-textmessage' packages withdraw the lamp and text entries
 * of the old state, then 'lm'/'textmessage' packages show the new one. signumState is the shared
 * memory that lets each change withdraw exactly what the previous one showed.
 */
using System;
using System.Collections.Generic;
using GALRAVIO.MVB;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MVBDevice
{
    public class SIGNUM
    {
        private GALRAVIO.MVB.MVB mvbBus;
        private TrainControlDebugDisplay debugDisplay;
        /// <summary>
        /// Last state passed through SendNewState, or set directly by ETCS enable/disable.
        /// SendNewState reads it to know which indications to withdraw, so setting it without
        /// sending leaves the receiver's indications as they were.
        /// </summary>
        private SIGNUM_STATE signumState;

        /// <summary>
        /// Subscribes to MVBEvent at once, so packages can arrive as soon as construction ends. d
        /// is passed by ref, but only its current reference is stored, so a later reassignment of
        /// the caller's variable is not seen here.
        /// </summary>
        public SIGNUM(GALRAVIO.MVB.MVB mvbBus, ref TrainControlDebugDisplay d)
        {
            this.mvbBus = mvbBus;
            debugDisplay = d;
            mvbBus.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(MVB_MVBEvent);
        }

        /// <summary>
        /// Set by SendSignumActive(bool) and read by SendSignumActive(string) to decide whether
        /// Sts_0 is sent again.
        /// </summary>
        private bool signumActive = false;
        private float geschwindigkeit;
        private float hLL;

        /// <summary>
        /// Target and Source are lowered before comparison, so they match case-insensitively, while
        /// the handlers compare IDs case-sensitively. A null Target or Source throws on ToLower.
        /// Sources other than tcp, etcs and mfd are ignored.
        /// </summary>
        private void MVB_MVBEvent(MVBPackage package)
        {
            string tar = package.Target.ToLower();
            string source = package.Source.ToLower();
            if ((tar != "broadcast") && (tar != "signum") && (tar != "traincontroltype"))
                return;
            switch (source)
            {
                case "tcp":
                    HandleTCPData(package);
                    break;
                case "etcs":
                    HandleETCS_Data(package);
                    break;
                case "mfd":
                    HandleMFD_Data(package);
                    break;
            }
        }

        /// <summary>
        /// Two IDs are recognised, but no ID leads to any action.
        /// </summary>
        private void HandleMFD_Data(MVBPackage package)
        {
            string nm = package.ID;
            switch (nm)
            {
                case "showEnhancedClearTextMessages":
                    break;
                case "showBrakingCurves":
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// enable and disable overwrite signumState without sending packages. test runs
        /// SendTestData on the thread that raised the event and blocks it for about eight seconds.
        /// </summary>
        private void HandleETCS_Data(MVBPackage package)
        {
            string nm = package.ID;
            switch (nm)
            {
                case "debug":
                    break;
                case "enable":
                    signumState = SIGNUM_STATE.Ready;
                    break;
                case "disable":
                    signumState = SIGNUM_STATE.Offline;
                    break;
                case "test":
                    SendTestData();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Data must be a string for the casts. Convert.ToSingle parses it with the current
        /// culture: a null string gives 0, and a non-numeric one throws FormatException, which is
        /// not caught here. Example: ID '74' with Data '4' leads to SetSignumState(4f) and the red
        /// indication. IDs other than 1, 2 and 74 are ignored.
        /// </summary>
        private void HandleTCPData(MVBPackage package)
        {
            string nm = package.ID;
            switch (nm)
            {
                case "1":
                    SetGeschwindigkeit(Convert.ToSingle((string)package.Data));
                    break;
                case "2":
                    SetHLL(Convert.ToSingle((string)package.Data));
                    break;
                case "74":
                    SetSignumState(Convert.ToSingle((string)package.Data));
                    break;
            }
        }

        private void SetGeschwindigkeit(float value)
        {
            geschwindigkeit = value;
        }

        private void SetHLL(float value)
        {
            hLL = value;
        }

        /// <summary>
        /// Maps codes by exact float comparison: 0 gives Ready, 2 gives Yellow_On and 4 gives
        /// Red_On. Codes 1 and 3, and any other value, return without sending anything or changing
        /// state. Example: from Yellow_On, code 4 sends '-lm' ST_S00, then 'lm' ST_S01 and
        /// 'textmessage' Tut_18.
        /// </summary>
        private void SetSignumState(float value)
        {
            if (value == 0f)
            {
                SendNewState(SIGNUM_STATE.Ready);
                return;
            }
            if (value == 1f)
            {
                return;
            }
            if (value == 2f)
            {
                SendNewState(SIGNUM_STATE.Yellow_On);
                return;
            }
            if (value == 3f)
            {
                return;
            }
            if (value == 4f)
            {
                SendNewState(SIGNUM_STATE.Red_On);
                return;
            }
        }

        /// <summary>
        /// The old indications are withdrawn before the new ones are sent, and signumState is
        /// updated only at the end, because the first two lookups must still see the old state.
        /// Offline yields null lists, which SendPackages skips. Ready yields empty lists, so a
        /// change to Ready only withdraws.
        /// </summary>
        private void SendNewState(SIGNUM_STATE newState)
        {
            List<LMType> listOld = GetLMList(signumState);
            List<TextType> textOld = GetTextList(signumState);

            SendPackages(listOld, true);
            SendPackages(textOld, true);

            List<LMType> listnew = GetLMList(newState);
            List<TextType> textnew = GetTextList(newState);

            SendPackages(listnew, false);
            SendPackages(textnew, false);

            signumState = newState;
        }

        /// <summary>
        /// Generiert die Leuchtmeldungen für die angegebenen SIGNUM_STATES
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        private List<LMType> GetLMList(SIGNUM_STATE state)
        {
            // Red_On gives ST_S01, both yellow states give ST_S00, Offline gives null and any
            // other state an empty list.
            List<LMType> ret = new List<LMType>();
            LMType st;

            switch (state)
            {
                case SIGNUM_STATE.Offline:
                    return null;                
                case SIGNUM_STATE.Red_On:
                    st = LMType.ST_S01;
                    ret.Add(st);
                    break;
                case SIGNUM_STATE.Yellow_NoConfirmed:
                    st = LMType.ST_S00;
                    ret.Add(st);
                    break;
                case SIGNUM_STATE.Yellow_On:
                    st = LMType.ST_S00;
                    ret.Add(st);
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Generiert die Textdaten für die angegebenen SIGNUM_STATES
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        private List<TextType> GetTextList(SIGNUM_STATE state)
        {
            // Red_On gives Tut_18 and Yellow_NoConfirmed gives Tut_22. Offline gives null, and
            // every other state, Yellow_On included, gives an empty list.
            List<TextType> ret = new List<TextType>();
            TextType tt;

            switch (state)
            {
                case SIGNUM_STATE.Offline:
                    return null;
                case SIGNUM_STATE.Red_On:
                    tt = TextType.Tut_18;
                    ret.Add(tt);
                    break;
                case SIGNUM_STATE.Yellow_NoConfirmed:
                    tt = TextType.Tut_22;
                    ret.Add(tt);
                    break;
                default:
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Stores the flag, then sends Sts_0 as 'lm' when active is true or as '-lm' when it is
        /// false. signumState is not touched.
        /// </summary>
        public void SendSignumActive(bool active)
        {
            signumActive = active;
            List<LMType> lm = new List<LMType>(1);
            lm.Add(LMType.Sts_0);
            SendPackages(lm, !active);
        }

        /// <summary>
        /// Sends one Event package per entry from signum to etcs. remove selects the '-lm' ID,
        /// which withdraws an entry, instead of 'lm'. A null list sends nothing.
        /// </summary>
        private void SendPackages(List<LMType> data, bool remove)
        {
            if (data == null)
                return;
            foreach (LMType l in data)
            {
                MVBPackage pk = new MVBPackage();
                if (remove)
                    pk.ID = "-lm";
                else
                    pk.ID = "lm";
                pk.Source = "signum";
                pk.Target = "etcs";
                pk.Type = MVBPackageType.Event;
                pk.Data = l;
                sendPackage(pk);
            }
        }

        /// <summary>
        /// Works like the lamp overload but uses the 'textmessage'/'-textmessage' IDs.
        /// </summary>
        private void SendPackages(List<TextType> data, bool remove)
        {
            if (data == null)
                return;
            // The loop variable is declared as TextType to match the list, so Data carries a
            // TextType value.
            foreach (TextType l in data)
            {
                MVBPackage pk = new MVBPackage();
                if (remove)
                    pk.ID = "-textmessage";
                else
                    pk.ID = "textmessage";
                pk.Source = "signum";
                pk.Target = "etcs";
                pk.Type = MVBPackageType.Event;
                pk.Data = l;
                sendPackage(pk);
            }
        }

        /// <summary>
        /// Fixed sequence built by hand rather than through SendNewState, so signumState stays
        /// unchanged. It switches Sts_0 on, then ST_S00 on, then ST_S00 off and ST_S01 on together,
        /// then ST_S01 and Sts_0 off, with 2-second pauses between steps.
        /// </summary>
        private void SendTestData()
        {
            System.Threading.Thread.Sleep(2000);
            MVBPackage pk = new MVBPackage();
            pk.ID = "lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.Sts_0;
            sendPackage(pk);

            System.Threading.Thread.Sleep(2000);
            pk = new MVBPackage();
            pk.ID = "lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.ST_S00;
            sendPackage(pk);

            System.Threading.Thread.Sleep(2000);
            pk = new MVBPackage();
            pk.ID = "-lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.ST_S00;
            sendPackage(pk);


            pk = new MVBPackage();
            pk.ID = "lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.ST_S01;
            sendPackage(pk);

            System.Threading.Thread.Sleep(2000);
            pk = new MVBPackage();
            pk.ID = "-lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.ST_S01;
            sendPackage(pk);

            pk = new MVBPackage();
            pk.ID = "-lm";
            pk.Source = "signum";
            pk.Target = "etcs";
            pk.Type = MVBPackageType.Event;
            pk.Data = LMType.Sts_0;
            sendPackage(pk);

        }

        /// <summary>
        /// Every outgoing package in this class passes through here to the bus.
        /// </summary>
        private void sendPackage(MVBPackage package)
        {
            mvbBus.TransferPackage(package);
        }


        /// <summary>
        /// Sends Sts_0 again only while signumActive is true, so the package is always an 'lm' add.
        /// </summary>
        public void SendSignumActive(string target)
        {
            if (signumActive)
            {
                List<LMType> lm = new List<LMType>(1);
                lm.Add(LMType.Sts_0);
                SendPackages(lm, !signumActive);
            }
        }

        

    }
}
