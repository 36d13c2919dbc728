using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Right-hand softkeys (up, down, E, C) of the BR145/146 display: the Traxx2 keys that also
    /// follow the inverse display.
    /// </summary>
    public class RightSoftKeyButtons_BR145_146 : RightSoftKeyButtons_Traxx2
    {
        public void SetInverse(bool value)
        {
            foreach (Control control in this.Controls)
            {
                if (control is WinFormsControls.Bevel)
                    ((WinFormsControls.Bevel)control).SetInverse(value);
            }
        }
    }
}
