/*
 * Collects a destination ID and a run for the IBIS terminal, prefilled from state.fis, with a
 * placeholder in place of any empty value. The caller reads tb_Number and tb_Run after the dialog
 * closes. OK and Enter close it with DialogResult.OK, and the window's close box gives Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.FIS_CLIENT
{
    /// <summary>
    /// Eingabe von Fahrziel-ID und Kurs für das IBIS-Terminal. Bleibt die Nummer beim Platzhalter
    /// (enthält "&lt;"), nimmt der Aufrufer die Vorgabe.
    /// </summary>
    public class DialogBox : Form
    {
        public TextBox tb_Number;
        public TextBox tb_Run;

        public DialogBox(ref ET42XState state, bool topMost)
        {
            Text = "Fahrziel-ID und Kurs";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 110);
            TopMost = topMost;
            MaximizeBox = MinimizeBox = false;

            // The dialog only reads state; nothing here writes back to it.
            tb_Number = new TextBox() { Bounds = new Rectangle(100, 10, 150, 20), Text = string.IsNullOrEmpty(state.fis.FahrzielID) ? "<Nummer>" : state.fis.FahrzielID };
            tb_Run = new TextBox() { Bounds = new Rectangle(100, 40, 150, 20), Text = string.IsNullOrEmpty(state.fis.KursID) ? "<Kurs>" : state.fis.KursID };
            Button b_ok = new Button() { Text = "OK", Bounds = new Rectangle(175, 75, 75, 25), DialogResult = DialogResult.OK };
            Controls.Add(new Label() { Text = "Fahrziel-ID:", Bounds = new Rectangle(10, 13, 85, 20) });
            Controls.Add(new Label() { Text = "Kurs:", Bounds = new Rectangle(10, 43, 85, 20) });
            Controls.Add(tb_Number);
            Controls.Add(tb_Run);
            Controls.Add(b_ok);
            AcceptButton = b_ok;
        }
    }
}
