using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the data directories to make model directories (empty starting databases) from and
	/// the folder they are saved to, then runs BackupDataController's create-model-directories process.
	/// Written for the gap: BackupDataController.LaunchCreateModelDirectoriesForm opens it.
	/// </summary>
	public class FormCreateModelDirectories : FormDataManagementDirectories
	{
		public FormCreateModelDirectories(BackupDataController controller)
			: base(controller, null, true)
		{
			this.Text = "Create Model Directories";
			this.HeaderCaption = "Create Model Directories";
			this.HeaderSubCaption = "Check the directories to make models from.";
		}

		protected override bool RunProcess()
		{
			return controller.LaunchCreateModelDirectoriesProcess(this);
		}
	}
}
