/*
 * Forwards its constructor arguments unchanged to ES64F_DSK and adds only the
 * CoversLargeTaurusButtons marker to the inherited behaviour.
 */
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64U2_DSK : ES64F_DSK, CoversLargeTaurusButtons
    {
        public ES64U2_DSK()
        {
        }
        public ES64U2_DSK(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {

        }
    }
}
