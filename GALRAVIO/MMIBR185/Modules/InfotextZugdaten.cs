/*
 * Shows a full-screen help page for one train data value: a heading naming the value sits above
 * its help text. The page maps the cab display keys: B1 or C removes it, B0 asks the host for
 * SWITCH_TO_MAIN, and the display-wide keys are passed on through FireFireButtonEvent. The base
 * class receives the bus and the local state. Six thin subclasses, two per locomotive family,
 * choose between the BRH and VMZ texts and share one constructor shape that ends in an optional
 * args object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Help page for one train data value (BRH, VMZ), opened with the I key from the LZB train
    /// data entry: a title and the help text; B1/C closes it, B0 goes to the main screen.
    /// </summary>
    public class InfotextZugdaten : GALRAVIO_EControl
    {
        private readonly Heading_Traxx2 heading = new Heading_Traxx2();
        private readonly Label text = new Label();

        public InfotextZugdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, string value, string help)
            : base(mvb, localstate)
        {
            heading.Dock = DockStyle.Top;
            heading.SetCenterText("Hilfe zum Einstellwert " + value);
            text.Dock = DockStyle.Fill;
            text.Font = new Font("Arial", 14F, FontStyle.Bold);
            text.Text = help;
            // The text is added before the heading, so the heading is docked first and takes the
            // top edge, and the Fill label gets only the space left below it.
            Controls.Add(text);
            Controls.Add(heading);
            // The brightness comes from the local state handed to the base, so the page opens at
            // the display's current setting.
            SetBrightness(m_localstate.Brightness);
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // Both keys close only this page through FireRemoveControl, while B0 below asks
                // for the main screen instead.
                case ButtonType.B1:
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MAIN");
                    break;
                // These keys act on the whole display, so they are forwarded unchanged, and any
                // key not listed here is ignored.
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.ST:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Returns ten soft-key labels, each with three text lines. The first key reads 'zu-' over
        /// 'rück', the eight middle keys are blank and the last shows 'G'. A label's place in the
        /// list is its key position, so the blanks are needed to put 'G' tenth.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> l = new List<Tuple<string, string, string>>();
            l.Add(new Tuple<string, string, string>("zu-", "rück", ""));
            for (int i = 0; i < 8; i++) l.Add(new Tuple<string, string, string>("", "", ""));
            l.Add(new Tuple<string, string, string>("G", "", ""));
            return l;
        }

        /// <summary>
        /// This page hides the status line.
        /// </summary>
        public override bool ShowStatusLine { get { return false; } }

        /// <summary>
        /// Help texts, where \n breaks the label text into lines and \n\n leaves a blank line.
        /// </summary>
        internal const string BRH = "Bremshundertstel des Zuges\n(gebremste Masse in % der Zugmasse)\n\nWert laut Bremszettel eingeben.";
        internal const string VMZ = "Höchstgeschwindigkeit des Zuges in km/h\n\nKleinster Wert aus Fahrplan, Bremszettel\nund Fahrzeugen eingeben.";
    }

    public class BR145_146_InfotextZugdatenBRH : InfotextZugdaten
    {
        public BR145_146_InfotextZugdatenBRH(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "BRH", BRH) { }
    }

    public class BR145_146_InfotextZugdatenVMZ : InfotextZugdaten
    {
        public BR145_146_InfotextZugdatenVMZ(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "VMZ", VMZ) { }
    }

    public class ES64F_InfotextZugdatenBRH : InfotextZugdaten
    {
        public ES64F_InfotextZugdatenBRH(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "BRH", BRH) { }
    }

    public class ES64F_InfotextZugdatenVMZ : InfotextZugdaten
    {
        public ES64F_InfotextZugdatenVMZ(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "VMZ", VMZ) { }
    }

    public class Traxx2_InfotextZugdatenBRH : InfotextZugdaten
    {
        public Traxx2_InfotextZugdatenBRH(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "BRH", BRH) { }
    }

    public class Traxx2_InfotextZugdatenVMZ : InfotextZugdaten
    {
        public Traxx2_InfotextZugdatenVMZ(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args = null)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, "VMZ", VMZ) { }
    }
}
