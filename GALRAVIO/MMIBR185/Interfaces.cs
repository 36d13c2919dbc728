using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALRAVIO.MMIBR185
{
    /// <summary>Control that follows the page's scale (GALRAVIO_EControl.SetScale).</summary>
    public interface ScalableControl { void SetScale(float x, float y); }

    /// <summary>Control that follows the page's brightness level 0..10.</summary>
    public interface IsBrightnessControl { void SetBrightness(int value); }

    public interface IsInversableControl { void SetInverse(bool value); }

    public interface IsColorControl { void SetColors(Color backColor, Color foreColor, Color textColor); }

    /// <summary>Page that covers the whole display (device panels).</summary>
    public interface IsFullscreenControl { }

    /// <summary>Page shown as a small overlay over the main screen.</summary>
    public interface IsSmallOverlayControl { }

    /// <summary>Page whose look depends on the display type of the vehicle.</summary>
    public interface NeedsDisplayType { }

    public interface CoversLargeTaurusButtons { }

    public interface DoesNotCoverLargeTaurusButtons { }

    public interface LargerTalent2HintSpace { }

    /// <summary>Page that shows the status and error line the container pushes to it.</summary>
    public interface ShowsStatusAndErrorMessages
    {
        void SetStatusMessage(string msg);
        void SetStatusMessage2(string msg);
        void SetErrorMessage(string msg);
        void SetErrorMessageAck();
        void SetErrorBackground(bool showBG);
    }

    /// <summary>Page that offers entries for the container's context menu.</summary>
    public interface ContextMenuInformation
    {
        List<Tuple<string, EventHandler>> GetContextMenuInformation();
    }
}
