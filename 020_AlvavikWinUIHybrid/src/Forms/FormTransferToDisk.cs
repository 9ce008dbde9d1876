using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the data directories and the folder of the transfer zip, then runs BackupDataController's transfer-to-disk process.
	/// Written for the gap: BackupDataController.LaunchTransferToDiskForm opens it.
	/// </summary>
	public class FormTransferToDisk : FormDataManagementDirectories
	{
		public FormTransferToDisk(BackupDataController controller, DataDirectoryInfo dataDirectoryInfo)
			: base(controller, dataDirectoryInfo, true)
		{
			this.Text = "Transfer to Disk";
			this.HeaderCaption = "Transfer to Disk";
			this.HeaderSubCaption = "Check the directories to transfer and the folder of the zip file.";
		}

		protected override bool RunProcess()
		{
			return controller.LaunchTransferToDiskProcess(this);
		}
	}
}
