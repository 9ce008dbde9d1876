using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the data directories and the folder of the web module zip, then runs BackupDataController's transfer-to-web-module process.
	/// Written for the gap: BackupDataController.LaunchTransferToWebModuleForm opens it.
	/// </summary>
	public class FormTransferToWebModule : FormDataManagementDirectories
	{
		public FormTransferToWebModule(BackupDataController controller, DataDirectoryInfo dataDirectoryInfo)
			: base(controller, dataDirectoryInfo, true)
		{
			this.Text = "Transfer to Web Module";
			this.HeaderCaption = "Transfer to Web Module";
			this.HeaderSubCaption = "Check the directories to send to the web module and the folder of the zip file.";
			controller.BackupOption = BackupOptions.WebCatalogTransfer;
		}

		protected override bool RunProcess()
		{
			return controller.LaunchTransferToWebModuleProcess(this);
		}
	}
}
