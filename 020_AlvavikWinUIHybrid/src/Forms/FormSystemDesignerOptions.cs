using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The window of the system designer's options: it holds the SystemDesignerOptions control,
	/// which reads and writes the options itself.
	/// Written for the gap: BaseModule.DoSystemDesignerOptions opens it.
	/// </summary>
	public class FormSystemDesignerOptions : SimpleHeaderForm
	{
		private SystemDesignerOptions systemDesignerOptions1;

		public FormSystemDesignerOptions()
		{
			this.Text = "System Designer Options";
			this.HeaderCaption = "System Designer Options";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(700, 560);

			systemDesignerOptions1 = new SystemDesignerOptions();
			systemDesignerOptions1.Dock = DockStyle.Fill;
			this.Controls.Add(systemDesignerOptions1);
			systemDesignerOptions1.BringToFront();
		}
	}
}
