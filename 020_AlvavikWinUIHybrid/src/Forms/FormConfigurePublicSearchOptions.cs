using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The window of the public search configuration: it holds the ConfigurePublicSearch control,
	/// whose own links pick the directory, save and close.
	/// Written for the gap: BaseModule.DoPublicSearchConfiguration opens it.
	/// </summary>
	public class FormConfigurePublicSearchOptions : SimpleHeaderForm
	{
		private ConfigurePublicSearch configurePublicSearch1;

		public FormConfigurePublicSearchOptions()
		{
			this.Text = "Configure Public Search";
			this.HeaderCaption = "Configure Public Search";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(900, 650);

			configurePublicSearch1 = new ConfigurePublicSearch();
			configurePublicSearch1.Dock = DockStyle.Fill;
			this.Controls.Add(configurePublicSearch1);
			configurePublicSearch1.BringToFront();
		}
	}
}
