/*
 * Builds a PictureBox2 for a frame type: 800 by 370 for MESA_23, 800 by 395 for IBIS_MDT, and 800
 * by 600 for any other type.
 */
using System.Windows.Forms;

namespace EBuLaTools
{
    public static class PictureLessFrame
    {
        public static PictureBox2 getPictureBox(FrameType frameType)
        {
            if (frameType == FrameType.MESA_23)
            {
                return new PictureBox2(800, 370, frameType);
            }
            if (frameType == FrameType.IBIS_MDT)
            {
                return new PictureBox2(800, 395, frameType);
            }

            return new PictureBox2(800, 600, frameType);
        }
    }
}
