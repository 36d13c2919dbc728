using EBuLaTools;
using GALRAVIO.MMIBR185.Modules;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Maschinenbedienteil (MF > LZB/PZB)
    /// </summary>
    public partial class Maschinenbedienteil : GALRAVIO_EControl, IsFullscreenControl, ContextMenuInformation
    {
        // Haupt-BR185-Control
        private BR185Control parent;

        public Maschinenbedienteil()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Erzeugt eine neue Instanz des Modules Maschinenbedienteil
        /// </summary>
        /// <param name="mvb">MVB-Instanz</param>
        /// <param name="localstate">Lokaler Zustand des Controls</param>
        /// <param name="GALRAVIO_BLUE">Farbe GALRAVIO-Blau</param>
        /// <param name="GALRAVIO_ORANGE">Färe GALRAVIO-Orange</param>
        public Maschinenbedienteil(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, BR185Control parentControl) : base(mvb, localstate)
        {
            InitializeComponent();

            parent = parentControl;

            ce = mvb;
            // Subscribes to the bus before the request, so the reply to it is not missed.
            ce.MVBEvent += this.m_mvb_MVBEvent;


            // Asks for the current switch states so the panel does not start from the designer
            // defaults.
            RequestLZB_PZBData("request_lzb_schalterdaten");
        }

        /// <summary>
        /// MVBEvent
        /// </summary>
        /// <param name="package">MVB-Datenpaket</param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Only "etcs" and "lzb_pzb" sources are handled, and both share the same IDs; all
            // other packages are ignored.
            switch (package.Source)
            {
                case "etcs":
                case "lzb_pzb":
                    switch (package.ID)
                    {
                        case "indusi_stoerschalter":
                            // Fault-switch messages change the lamp only while the main switch is
                            // on, so a message arriving while it is off is dropped rather than
                            // stored.
                            if (cb_LZB_PZB.SwitchEnabled)
                                d_PZB.Light = (string)package.Data != "Ein";
                            break;
                        case "lzb_stoerschalter":
                            if (cb_LZB_PZB.SwitchEnabled)
                                d_LZB.Light = (string)package.Data != "Ein";
                            break;
                        case "indusi_luftabsperrhahn":
                            // Any value other than "Ein" shows the cock as shut.
                            cB_LZB_Absperrhahn.Abgesperrt = (string)package.Data != "Ein";
                            // Every processed message except the fault switches lights the "Aktiv"
                            // lamp; nothing in this class turns it off again.
                            td_Aktiv.Light = true;
                            break;
                        case "indusi_hauptschalter":
                            // Only the exact string "Ein" turns the main switch on; any other
                            // value, null included, turns it off and disables both fault-switch
                            // lamps.
                            cb_LZB_PZB.SwitchEnabled = (string)package.Data == "Ein";
                            if (!cb_LZB_PZB.SwitchEnabled)
                            {
                                // These updates go through ExecuteThreadSafe, while the Light and
                                // KnopfPosition writes elsewhere in this handler do not.
                                Utils.ExecuteThreadSafe(this, () =>
                                {
                                    d_PZB.Light = false;
                                    d_PZB.Enabled = false;
                                    d_LZB.Light = false;
                                    d_LZB.Enabled = false;
                                });
                            }
                            else
                            {
                                Utils.ExecuteThreadSafe(this, () =>
                                {
                                    d_PZB.Enabled = true;
                                    d_LZB.Enabled = true;
                                });
                            }    
                            td_Aktiv.Light = true;
                            break;
                        case "lzb_nothalt":
                            if((string) package.Data == "Ein")
                            {
                                d_LZB_Nothalt.KnopfPosition = KnopfPosition.Rechts;
                            }
                            else
                            {
                                d_LZB_Nothalt.KnopfPosition = KnopfPosition.Oben;
                            }
                            td_Aktiv.Light = true;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gibt eine Liste von Elementen für das Kontextmenü zurück
        /// </summary>
        /// <returns>Tupelliste von Menuelement (Text, EventHandler)</returns>
        public List<Tuple<string, EventHandler>> GetContextMenuInformation()
        {
            // This module offers no context menu entries.
            return new List<Tuple<string, EventHandler>>();
        }

        /// <summary>
        /// Click Meldleuchte LZB
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void d_LZB_Click(object sender, EventArgs e)
        {
            // Sends the lamp state as "True" or "False"; the lamp is changed only when the bus
            // answers with lzb_stoerschalter.
            SendData("set_lzb_stoerschalter", d_LZB.Light.ToString(), "lzb_pzb");
        }

        /// <summary>
        /// Click Meldleuchte PZB
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void d_PZB_Click(object sender, EventArgs e)
        {
            SendData("set_indusi_stoerschalter", d_PZB.Light.ToString(), "lzb_pzb");
        }

        /// <summary>
        /// Click Nothalt-Taste
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void d_LZB_Nothalt_Click(object sender, EventArgs e)
        {
            // Sends "True" when the knob is not in the right position, then turns it straight away
            // without waiting for lzb_nothalt, which will set it again.
            SendData("set_lzb_nothalt", (d_LZB_Nothalt.KnopfPosition != KnopfPosition.Rechts).ToString(), "lzb_pzb");
            if(d_LZB_Nothalt.KnopfPosition == KnopfPosition.Rechts)
            {
                d_LZB_Nothalt.KnopfPosition = KnopfPosition.Oben;
            }
            else
            {
                d_LZB_Nothalt.KnopfPosition = KnopfPosition.Rechts;
            }
        }

        /// <summary>
        /// Click Hauptschalter LZB/PZB
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void cb_LZB_PZB_Click(object sender, EventArgs e)
        {
            // Sends the inverted switch state, so a click asks for the opposite of what is shown;
            // the display itself changes only on indusi_hauptschalter.
            SendData("set_indusi_hauptschalter", (!cb_LZB_PZB.SwitchEnabled).ToString(), "lzb_pzb");
        }

        /// <summary>
        /// Click Schutzschalter ZDE
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void cb_ZDE_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click Luftabsperrhahn LZB
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void cB_LZB_Absperrhahn_Click(object sender, EventArgs e)
        {
            // Sends the current shut-off state and leaves the display to the
            // indusi_luftabsperrhahn reply.
            SendData("set_indusi_absperrhahn", cB_LZB_Absperrhahn.Abgesperrt.ToString(), "lzb_pzb");
        }

        /// <summary>
        /// Modul zeichnen
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Argumente</param>
        private void Maschinenbedienteil_Paint(object sender, PaintEventArgs e)
        {
            // Redraws every child control each time the module paints.
            foreach (Control c in this.Controls)
                c.Invalidate();
        }
    }
}
