using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Label that shows a field's value. RedDataBinding treats it apart from the editing
    /// controls: it is shown, never edited.
    /// </summary>
    public class RedLabelData : Label
    {
    }
}
