using System;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Names a new custom sub-style for a directory. SubStyleCreated is true when a name was
	/// accepted and NewSubStyle is that name (the caller stores it). When models may not be
	/// overwritten, the directory's current sub-style can't be given again.
	/// Written for the gap: SystemDesignerOptions opens it.
	/// </summary>
	public class FormAddCustomSubStyle : FormOkCancel
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private bool cannotOverwriteModels;
		private TextBox textSubStyle;
		private bool subStyleCreated = false;
		private string newSubStyle = "";

		public FormAddCustomSubStyle(DataDirectoryInfo dataDirectoryInfo, bool cannotOverwriteModels)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.cannotOverwriteModels = cannotOverwriteModels;
			this.Text = "Custom Sub-style";
			this.HeaderCaption = "New Custom Sub-style";
			this.HeaderSubCaption = dataDirectoryInfo.Caption + " - current: " + dataDirectoryInfo.CustomCollectionSubStyle;
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			Label label = new Label();
			label.Text = "Name";
			label.Left = 10; label.Top = 13; label.Width = 80;
			textSubStyle = new TextBox();
			textSubStyle.Left = 95; textSubStyle.Top = 10; textSubStyle.Width = 300;
			body.Controls.Add(label);
			body.Controls.Add(textSubStyle);
			this.Controls.Add(body);
			body.BringToFront();
		}

		public bool SubStyleCreated { get { return subStyleCreated; } }
		public string NewSubStyle { get { return newSubStyle; } }

		protected override bool ValidateForm()
		{
			string name = textSubStyle.Text.Trim();
			if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				ValidateMessage = "Please enter a name that can also name a folder.";
				return false;
			}
			if (cannotOverwriteModels && string.Equals(name, dataDirectoryInfo.CustomCollectionSubStyle, StringComparison.OrdinalIgnoreCase))
			{
				ValidateMessage = "This sub-style exists already and may not be overwritten.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (ValidateForm())
			{
				newSubStyle = textSubStyle.Text.Trim();
				subStyleCreated = true;
			}
			base.ok();
		}
	}
}
