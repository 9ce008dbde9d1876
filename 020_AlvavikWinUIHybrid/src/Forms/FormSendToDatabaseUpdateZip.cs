using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses the data directories and the folder of the update zip, then runs BackupDataController's send-to-zip process.
	/// Written for the gap: BackupDataController.LaunchSendDataToUpdateZipForm opens it.
	/// </summary>
	public class FormSendToDatabaseUpdateZip : FormDataManagementDirectories
	{
		public FormSendToDatabaseUpdateZip(BackupDataController controller, DataDirectoryInfo dataDirectoryInfo)
			: base(controller, dataDirectoryInfo, true)
		{
			this.Text = "Send Data to Update Zip File";
			this.HeaderCaption = "Send Data to Update Zip File";
			this.HeaderSubCaption = "Check the directories to send and the folder of the zip file.";
			controller.BackupOption = BackupOptions.UpdateDirectories;
		}

		protected override bool RunProcess()
		{
			return controller.LaunchSendToZipProcess(this);
		}
	}
}
