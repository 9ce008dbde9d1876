using System.Windows.Forms;

namespace Alvavik.WinUIControls
{
	/// <summary>
	/// The main window's working pane: a captioned group whose Text is the current module's
	/// title and whose MainPanel, filling the rest, hosts the module.
	/// </summary>
	public class MainPane : DevExpress.XtraEditors.GroupControl
	{
		private Panel mainPanel;

		public MainPane()
		{
			mainPanel = new Panel();
			mainPanel.Name = "MainPanel";
			mainPanel.Dock = DockStyle.Fill;
			Controls.Add(mainPanel);
		}

		public Panel MainPanel
		{
			get { return mainPanel; }
		}
	}
}
