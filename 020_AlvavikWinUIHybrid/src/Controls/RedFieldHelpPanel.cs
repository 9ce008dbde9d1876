using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// The navigation bar's "Field Help" panel: shows the help text of the field that has the
    /// focus, as sent by the views' RedHelpProviders.
    /// </summary>
    public class RedFieldHelpPanel : UserControl, IHelpListener
    {
        private TextBox textHelp;

        public RedFieldHelpPanel()
        {
            textHelp = new TextBox();
            textHelp.Multiline = true;
            textHelp.ReadOnly = true;
            textHelp.ScrollBars = ScrollBars.Vertical;
            textHelp.BorderStyle = BorderStyle.None;
            textHelp.Dock = DockStyle.Fill;
            Controls.Add(textHelp);
        }

        public string HelpText
        {
            get { return textHelp.Text; }
        }

        public void DisplayHelp(RedHelpHolder newHelpText)
        {
            textHelp.Text = newHelpText == null ? string.Empty : newHelpText.FieldHelp;
        }
    }
}
