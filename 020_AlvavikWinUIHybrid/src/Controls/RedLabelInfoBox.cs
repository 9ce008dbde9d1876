using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Label used as a box of guidance text on a panel (its border, colors and alignment are
    /// set by the panel's designer code).
    /// </summary>
    public class RedLabelInfoBox : Label
    {
    }
}
