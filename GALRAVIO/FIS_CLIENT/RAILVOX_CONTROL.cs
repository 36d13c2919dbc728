/*
 * A Windows Forms user control with an empty constructor, so it behaves like a plain UserControl.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Text;
using System.Drawing.Drawing2D;


namespace GALRAVIO.FIS_CLIENT
{
    public class RAILVOX_CONTROL : UserControl
    {

        public RAILVOX_CONTROL()
        {
        }
    }
}
