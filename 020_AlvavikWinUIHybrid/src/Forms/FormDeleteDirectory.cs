using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the data directories to delete permanently, then runs BackupDataController's delete process.
	/// Written for the gap: BackupDataController.LaunchDeleteDirectoryForm opens it.
	/// </summary>
	public class FormDeleteDirectory : FormDataManagementDirectories
	{
		public FormDeleteDirectory(BackupDataController controller)
			: base(controller, null, false)
		{
			this.Text = "Delete Directories";
			this.HeaderCaption = "Delete Directories";
			this.HeaderSubCaption = "Check the directories to delete. This cannot be undone.";
			this.OKButtonText = "Delete";
		}

		protected override bool RunProcess()
		{
			return controller.LaunchDeleteDirectoriesProcess(this);
		}
	}
}
