using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Plain text label of the application's forms.
    /// </summary>
    public class RedLabel : Label
    {
    }
}
