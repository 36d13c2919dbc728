/*
 * Shows a small fixed tool window with one label that reports how many bytes were received and
 * sent; NewData replaces the whole label text on each call.
 */
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;

namespace DiagnoseDisplay
{
    /// <summary>
    /// Window showing how many bytes the radio connection has received and sent so far.
    /// </summary>
    public class DataTransferDialog : Form
    {
        private Label lbl_Data;

        public DataTransferDialog()
        {
            this.Text = "Datentransfer";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(260, 60);
            this.lbl_Data = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            this.Controls.Add(this.lbl_Data);
            // Starting at zero makes the label show both counters before the first report arrives.
            this.NewData(0, 0);
        }

        public void NewData(long rec, long sent)
        {
            this.ExecuteThreadSafe(() => lbl_Data.Text = "Empfangen: " + rec + " Bytes\nGesendet: " + sent + " Bytes");
        }
    }
}
