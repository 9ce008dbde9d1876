using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Shows the titles of an archives record's parents (archive, group, series ...), one per line
	/// from the top of the trail down, as the panel's archive trail gives them.
	/// </summary>
	public class ArchivesParentTitles : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private Label labelTitles;
		private string[] parentTitles = new string[0];

		public ArchivesParentTitles()
		{
			this.labelTitles = new Label();
			this.SuspendLayout();
			this.labelTitles.Dock = DockStyle.Fill;
			this.labelTitles.Name = "labelTitles";
			this.Controls.Add(this.labelTitles);
			this.Name = "ArchivesParentTitles";
			this.ResumeLayout(false);
		}

		public string[] ParentTitles
		{
			get { return parentTitles; }
			set
			{
				parentTitles = value ?? new string[0];
				labelTitles.Text = string.Join(Environment.NewLine, parentTitles);
			}
		}
	}
}
