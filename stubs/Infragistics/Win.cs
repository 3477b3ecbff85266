// The project's own small stand-in for Infragistics.Win, the shared part of the control library.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// A bag of look settings handed to a control or a tool; the stand-in only keeps the values.
    /// </summary>
    public class Appearance
    {
        /// <summary>An Image, or an index into an image list.</summary>
        public object Image { get; set; }

        public Color ForeColorDisabled { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        Flat,
        JustificationStyle
    }
}
