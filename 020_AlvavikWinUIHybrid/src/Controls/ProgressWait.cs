// ProgressWait: the body of the progress windows (FormProgress, FormProgressByEvent,
// FormProgressWithCancel); no file held it, so it is written from those callers: a title, a
// description and a progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ProgressWait : XtraUserControl
	{
		private readonly Label labelTitle = new Label();
		private readonly Label labelDescription = new Label();
		private readonly ProgressBar progressBar = new ProgressBar();

		public ProgressWait()
		{
			labelTitle.Dock = DockStyle.Top;
			labelTitle.Height = 20;
			labelTitle.Font = new Font(Font, FontStyle.Bold);
			labelDescription.Dock = DockStyle.Top;
			labelDescription.Height = 20;
			progressBar.Dock = DockStyle.Top;
			progressBar.Height = 18;
			Controls.Add(progressBar);
			Controls.Add(labelDescription);
			Controls.Add(labelTitle);
		}

		public string TitleCaption
		{
			get { return labelTitle.Text; }
			set { labelTitle.Text = value; Refresh(); }
		}

		public string Description
		{
			get { return labelDescription.Text; }
			set { labelDescription.Text = value; Refresh(); }
		}

		public int Minimum
		{
			get { return progressBar.Minimum; }
			set { progressBar.Minimum = value; }
		}

		public int Maximum
		{
			get { return progressBar.Maximum; }
			set { progressBar.Maximum = Math.Max(value, progressBar.Minimum); }
		}

		/// <summary>The bar's position, kept within Minimum and Maximum.</summary>
		public int Position
		{
			get { return progressBar.Value; }
			set { progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value)); Refresh(); }
		}
	}
}
