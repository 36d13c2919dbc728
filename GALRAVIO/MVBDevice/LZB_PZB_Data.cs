/*
 * Holds the LZB and PZB state that other code reads and writes directly: speeds, target distance,
 * indicator flags, switch flags, four train-data slots, the system type and the train type. Only
 * the three LM_Zugart properties run logic. Each assignment to one of them updates its private
 * flag and then raises ZugartEvent, so subscribers are told whenever a train-type flag is set.
 */
using System;
using System.Windows.Forms;

namespace GALRAVIO.MVBDevice
{
    public class LZB_PZB_Data
    {
        public float HLL = 5;
        public float Geschwindigkeit = 0;
        public float LZB_Zielgeschwindigkeit = 0;
        public float LZB_Zielweg = 0;
        public float LZB_Sollgeschwindigkeit = 0;

        public bool LM_PZB_1000 = false;
        public bool LM_PZB_500 = false;
        public bool LM_PZB_Befehl = false;

        public bool LM_LZB_H = false;
        public bool LM_LZB_G = false;
        public bool LM_LZB_E40 = false;
        public bool LM_LZB_EL = false;
        public bool LM_LZB_Ende = false;
        public bool LM_LZB_V40 = false;
        public bool LM_LZB_B = false;
        public bool LM_LZB_S = false;

        public bool LM_LZB_Ue = false;
        public bool LM_LZB_Prüfen = false;

        public bool Schalter_PZB_Wachsam = false;
        public bool Schalter_PZB_Frei = false;
        public bool Schalter_PZB_Befehl = false;

        /// <summary>
        /// Only this slot starts filled. The other three LZB_Zugdaten fields stay null until some
        /// caller assigns them, so code reading them must check for null.
        /// </summary>
        public LZB_Zugdaten LZBZugDaten = new LZB_Zugdaten();
        public LZB_Zugdaten LZBZugDatenHilfsspeicher;
        public LZB_Zugdaten LZBGrundzugdaten;
        public LZB_Zugdaten LZBErsatzzugdaten;

        /// <summary>
        /// Both start at NONE until the caller stores the detected system and train type.
        /// </summary>
        public SpecificTransmissionModuleType Zugbeeinflussungssystem = SpecificTransmissionModuleType.NONE;
        public Zugart Zugart = Zugart.NONE;

        public SpecificTransmissionModuleSubType ZugbeeinflussungssystemTyp;

        /// <summary>
        /// Stays null until assigned, so readers must allow for no value.
        /// </summary>
        public string SpecialFeature = null;

        /// <summary>
        /// Handlers get the Zugart member that matches the changed property as sender, boxed, and
        /// null event arguments. They must read the new flag through the property.
        /// </summary>
        public event EventHandler ZugartEvent;

        /// <summary>
        /// These backing fields change only through the LM_Zugart setters, so every change raises
        /// the event.
        /// </summary>
        private bool ZA_O = false;
        private bool ZA_M = false;
        private bool ZA_U = false;

        public bool LM_Zugart_O
        {
            get { return this.ZA_O; }
            // Fires on every assignment, including a repeat of the same value and assignments of
            // false. The field is written first so handlers already see the new value. The null
            // check skips the call when nothing has subscribed.
            set
            {
                this.ZA_O = value;
                if (this.ZugartEvent != null)
                {
                    this.ZugartEvent(Zugart.O, null);
                }
            }
        }
        public bool LM_Zugart_M
        {
            get { return this.ZA_M; }
            set
            {
                this.ZA_M = value;
                if (this.ZugartEvent != null)
                {
                    this.ZugartEvent(Zugart.M, null);
                }
            }
        }
        public bool LM_Zugart_U
        {
            get { return this.ZA_U; }
            set
            {
                this.ZA_U = value;
                if (this.ZugartEvent != null)
                {
                    this.ZugartEvent(Zugart.U, null);
                }
            }
        }
    }
}
