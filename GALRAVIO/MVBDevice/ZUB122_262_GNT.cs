/*
 * Listens on the MVB bus and turns switch packages from the tcp source into add or remove packages
 * for ETCS and MFD display entries. The constructor subscribes to the bus event. Each package
 * aimed at broadcast, gnt or traincontroltype is then routed by its source, and TCP packages
 * either store a speed or HLL value or switch a GNT group. A group is expanded into lists of LM
 * and text types, and each entry goes back over the same bus as one package. sendGNTActivePackage
 * lets outside code switch the Ruf entry and the MFD GNT text directly.
 */
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;

namespace GALRAVIO.MVBDevice
{
    public class ZUB122_262_GNT
    {
        private MVB.MVB mvbBus;
        /// <summary>
        /// The field holds a copy of the reference passed by ref, so reassigning the caller's
        /// variable later does not change it.
        /// </summary>
        private TrainControlDebugDisplay debugDisplay;
        private float geschwindigkeit = 0;
        private float hLL = 0;

        public ZUB122_262_GNT(MVB.MVB mvbBus, ref TrainControlDebugDisplay d)
        {
            this.mvbBus = mvbBus;
            this.debugDisplay = d;

            // The bus holds this handler delegate, so packages keep arriving for as long as the
            // bus lives.
            mvbBus.MVBEvent += MVB_MVBEvent;
        }

        private void MVB_MVBEvent(MVBPackage package)
        {
            // Target and source are lower-cased so their matching ignores case. Package IDs below
            // are compared exactly.
            string target = package.Target.ToLower();
            string source = package.Source.ToLower();

            // Packages this class sends itself target etcs or mfd, so they are ignored here if the
            // bus delivers them back.
            if (target != "broadcast"
                && target != "gnt"
                && target != "traincontroltype")
                return;

            // Sources other than tcp, etcs and mfd are ignored.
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

        private void HandleMFD_Data(MVBPackage package)
        {
            switch (package.ID)
            {
                case "showEnhancedClearTextMessages":
                    break;

                case "showBrakingCurves":
                    break;
            }
        }

        private void HandleETCS_Data(MVBPackage package)
        {
            switch (package.ID)
            {
                case "debug":
                case "enable":
                case "disable":
                case "test":
                    break;
            }
        }

        private void HandleTCPData(MVBPackage package)
        {
            switch (package.ID)
            {
                case "1":
                    // The payload is cast to string and parsed with Convert.ToSingle, which uses
                    // the current culture, so whether "12,5" or "12.5" parses depends on locale. A
                    // malformed string throws FormatException, and a null string gives 0.
                    SetGeschwindigkeit(Convert.ToSingle((string)package.Data));
                    break;

                case "2":
                    SetHLL(Convert.ToSingle((string)package.Data));
                    break;

                case "79":
                    // Convert.ToBoolean accepts only "True" or "False" in any case. Anything else
                    // throws FormatException, while null gives false and so removes the entries.
                    SetLM_GNT_G(Convert.ToBoolean((string)package.Data));
                    break;

                case "81":
                    SetLM_GNT_B(Convert.ToBoolean((string)package.Data));
                    break;

                case "82":
                    SetLM_GNT_S(Convert.ToBoolean((string)package.Data));
                    break;
            }
        }

        /// <summary>
        /// p is inverted into the remove flag: true sends "lm" to add the entries, and false sends
        /// "-lm" to remove them. The same rule holds in every SetLM_GNT_* method.
        /// </summary>
        private void SetLM_GNT_S(bool p)
        {
            SendPackages(GetLMList(GNT_TYPE.LM_S), !p);
        }

        private void SetLM_GNT_B(bool p)
        {
            SendPackages(GetLMList(GNT_TYPE.LM_B), !p);
        }

        private void SetLM_GNT_Ü(bool p)
        {
            SendPackages(GetLMList(GNT_TYPE.LM_Ü), !p);
            SendGNTText(!p);
        }

        private void SetLM_GNT_G(bool p)
        {
            // For group G, the LM entry and the Tvmadminlastchange text message are added or
            // removed together.
            SendPackages(GetLMList(GNT_TYPE.LM_G), !p);
            SendPackages(GetTextList(GNT_TYPE.LM_G), !p);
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
        /// A new list is built on each call. LM_B yields two entries, the other groups one each,
        /// and any other value yields an empty list.
        /// </summary>
        private List<LMType> GetLMList(GNT_TYPE type)
        {
            var list = new List<LMType>();

            switch (type)
            {
                case GNT_TYPE.LM_B:
                    list.Add(LMType.Wsol);
                    list.Add(LMType.BerechnetVomZielabgang);
                    break;

                case GNT_TYPE.LM_S:
                    list.Add(LMType.AnfangEinesAbschnittesMitStreckenNeigung);
                    break;

                case GNT_TYPE.LM_Ü:
                    list.Add(LMType.Ruf);
                    break;

                case GNT_TYPE.LM_G:
                    list.Add(LMType.ZielbremsbeginnBeiV_ZG_G);
                    break;
            }

            return list;
        }

        /// <summary>
        /// Only LM_G maps to a text entry. For the other groups the empty list makes the text
        /// overload of SendPackages send nothing.
        /// </summary>
        private List<TextType> GetTextList(GNT_TYPE type)
        {
            var list = new List<TextType>();

            switch (type)
            {
                case GNT_TYPE.LM_G:
                    list.Add(TextType.Tvmadminlastchange);
                    break;

                case GNT_TYPE.LM_S:
                    break;

                case GNT_TYPE.LM_B:
                    break;

                case GNT_TYPE.LM_Ü:
                    break;
            }
            return list;
        }

        /// <summary>
        /// One package is sent per entry, in list order, with the LMType value itself as payload. A
        /// null list returns early and an empty one sends nothing.
        /// </summary>
        private void SendPackages(List<LMType> data, bool remove)
        {
            if (data == null)
                return;

            foreach (LMType type in data)
            {
                MVBPackage p = new MVBPackage()
                {
                    ID = remove ? "-lm" : "lm",
                    Source = "gnt",
                    Target = "etcs",
                    Type = MVBPackageType.Data,
                    Data = type
                };

                sendPackage(p);
            }
        }

        /// <summary>
        /// This package goes to the MFD rather than ETCS, with the fixed text "GNT" as payload
        /// under the lzb_zielgeschwindigkeit ID.
        /// </summary>
        private void SendGNTText(bool remove)
        {
            MVBPackage p = new MVBPackage()
            {
                ID = remove ? "-lzb_zielgeschwindigkeit" : "lzb_zielgeschwindigkeit",
                Source = "gnt",
                Target = "mfd",
                Type = MVBPackageType.Data,
                Data = "GNT"
            };

            sendPackage(p);
        }

        private void SendPackages(List<TextType> data, bool remove)
        {
            if (data == null)
                return;

            foreach (TextType type in data)
            {
                MVBPackage p = new MVBPackage()
                {
                    ID = remove ? "-textmessage" : "textmessage",
                    Source = "gnt",
                    Target = "etcs",
                    Type = MVBPackageType.Data,
                    Data = type
                };

                sendPackage(p);
            }
        }

        private void SendTestData()
        {
        }

        private void sendPackage(MVBPackage package)
        {
            mvbBus.TransferPackage(package);
        }

        /// <summary>
        /// active true adds the Ruf entry and the MFD GNT text, and false removes both. This is the
        /// same pair that SetLM_GNT_Ü sends for group Ü.
        /// </summary>
        public void sendGNTActivePackage(bool active)
        {
            List<LMType> list = new List<LMType>(1);
            list.Add(LMType.Ruf);
            SendPackages(list, !active);
            this.SendGNTText(!active);
        }
    }
}
