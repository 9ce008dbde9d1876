using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Asks the QUABEVIK upgrade for the root folder of the Visual server data (when the config
	/// file does not name a valid one); OK needs an existing folder.
	/// </summary>
	public class FormPromptForInfoQUABEVIK : FormOkCancel
	{
		private readonly TextBox _folder;

		public FormPromptForInfoQUABEVIK()
		{
			Label prompt = new Label { Text = "Root folder of the Visual server data:", Location = new Point(12, 60), AutoSize = true };
			_folder = new TextBox { Location = new Point(12, 82), Width = 480 };
			Button browse = new Button { Text = "Browse...", Location = new Point(500, 80) };
			browse.Click += delegate
			{
				using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = _folder.Text })
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
						_folder.Text = dialog.SelectedPath;
				}
			};
			Controls.AddRange(new Control[] { prompt, _folder, browse });
			ClientSize = new Size(623, 180);
			Text = "Visual Server Data";
			HeaderCaption = "Where is the Visual server data?";
		}

		public string VisualServerRootFolder
		{
			get { return _folder.Text.Trim(); }
			set { _folder.Text = value ?? ""; }
		}

		protected override bool ValidateForm()
		{
			if (VisualServerRootFolder.Length == 0 || !Directory.Exists(VisualServerRootFolder))
			{
				ValidateMessage = "Please enter an existing folder.";
				return false;
			}
			return true;
		}
	}
}
