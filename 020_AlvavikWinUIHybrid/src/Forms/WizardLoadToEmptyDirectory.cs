using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// What the restore wizards written for the gaps share: choose the zip file (the controller
	/// reads its metadata), choose which directory of the zip and which directory to load it into,
	/// then run the controller's process.
	/// </summary>
	public class WizardRestoreZipBase : FormOkCancel
	{
		protected RestoreDataController controller;
		protected ComboBox comboSource, comboDestination;
		private Label labelZipFile;

		public WizardRestoreZipBase()
		{
		}

		public WizardRestoreZipBase(RestoreDataController controller, DataDirectoryInfo dataDirectoryInfo)
		{
			this.controller = controller;
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			LinkLabel linkZip = new LinkLabel();
			linkZip.Text = "Choose the zip file...";
			linkZip.Left = 10; linkZip.Top = 12; linkZip.AutoSize = true;
			linkZip.LinkClicked += delegate { ChooseZipFile(); };
			labelZipFile = new Label();
			labelZipFile.Left = 180; labelZipFile.Top = 12; labelZipFile.Width = 420;
			comboSource = AddCombo(body, "From (in the zip)", 45);
			comboDestination = AddCombo(body, "Into directory", 75);
			body.Controls.Add(linkZip);
			body.Controls.Add(labelZipFile);
			this.Controls.Add(body);
			body.BringToFront();

			foreach (object directory in controller.DestinationDirectoryList)
			{
				comboDestination.Items.Add(directory);
				if (dataDirectoryInfo != null && directory is DataDirectoryInfo && ((DataDirectoryInfo) directory).Name == dataDirectoryInfo.Name)
				{
					comboDestination.SelectedItem = directory;
				}
			}
		}

		private static ComboBox AddCombo(Panel body, string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 160;
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Left = 180; combo.Top = top; combo.Width = 300;
			body.Controls.Add(label);
			body.Controls.Add(combo);
			return combo;
		}

		/// <summary>Reads the metadata of the chosen zip; true when it is a zip of the right kind.</summary>
		protected virtual bool ReadZipInfo()
		{
			return false;
		}

		private void ChooseZipFile()
		{
			if (!controller.ChooseZipFile() || controller.ZipFilePath == null || controller.ZipFilePath.Length == 0)
			{
				return;
			}
			labelZipFile.Text = controller.ZipFilePath;
			comboSource.Items.Clear();
			if (!ReadZipInfo())
			{
				return;
			}
			foreach (object directory in controller.SourceDirectoryList)
			{
				comboSource.Items.Add(directory);
			}
			if (comboSource.Items.Count > 0)
			{
				comboSource.SelectedIndex = 0;
			}
		}

		protected override bool ValidateForm()
		{
			if (comboSource.SelectedItem == null || comboDestination.SelectedItem == null)
			{
				ValidateMessage = "Please choose the zip file, the directory in it and the directory to load it into.";
				return false;
			}
			return true;
		}

		/// <summary>Runs the controller's process; true when it succeeded.</summary>
		protected virtual bool RunProcess()
		{
			return false;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			controller.SourceDirectory = (DataDirectoryInfo) comboSource.SelectedItem;
			controller.DestinationDirectory = (DataDirectoryInfo) comboDestination.SelectedItem;
			if (RunProcess())
			{
				base.ok();
			}
		}
	}

	/// <summary>
	/// Loads a directory backup zip into an empty directory.
	/// Written for the gap: RestoreDataController.LaunchLoadtoEmptyDirectoryForm opens it.
	/// </summary>
	public class WizardLoadToEmptyDirectory : WizardRestoreZipBase
	{
		public WizardLoadToEmptyDirectory(RestoreDataController controller, DataDirectoryInfo dataDirectoryInfo)
			: base(controller, dataDirectoryInfo)
		{
			this.Text = "Load to Empty Directory";
			this.HeaderCaption = "Load to Empty Directory";
			this.HeaderSubCaption = "Loads a directory backup into an empty directory.";
			this.OKButtonText = "Load";
		}

		protected override bool ReadZipInfo()
		{
			return controller.GetBackupVersionInfo();
		}

		protected override bool RunProcess()
		{
			return controller.LaunchLoadToEmptyDirectoryProcess(this);
		}
	}

	/// <summary>
	/// Loads an update zip (or, forTransferFromDisk, a transfer zip made by Transfer to Disk) into a
	/// directory: the zip is extracted and its pending actions counted, then the data is
	/// transferred and the temporary data cleaned up.
	/// Written for the gap: RestoreDataController's load-from-update-zip and transfer-from-disk open it.
	/// </summary>
	public class WizardLoadFromDatabaseUpdateZip : WizardRestoreZipBase
	{
		private bool forTransferFromDisk;

		public WizardLoadFromDatabaseUpdateZip(RestoreDataController controller, DataDirectoryInfo dataDirectoryInfo)
			: this(controller, dataDirectoryInfo, false)
		{
		}

		public WizardLoadFromDatabaseUpdateZip(RestoreDataController controller, DataDirectoryInfo dataDirectoryInfo, bool forTransferFromDisk)
			: base(controller, dataDirectoryInfo)
		{
			this.forTransferFromDisk = forTransferFromDisk;
			this.Text = forTransferFromDisk ? "Transfer from Disk" : "Load from Update Zip File";
			this.HeaderCaption = this.Text;
			this.OKButtonText = "Load";
		}

		protected override bool ReadZipInfo()
		{
			return controller.GetUpdateVersionInfo(forTransferFromDisk);
		}

		protected override bool RunProcess()
		{
			if (!controller.LaunchLoadFromDatabaseUpdateZipProcess(this, LoadFromDatabaseUpdateZipSteps.CountingRecords))
			{
				return false;
			}
			bool loaded = controller.LaunchLoadFromDatabaseUpdateZipProcess(this, LoadFromDatabaseUpdateZipSteps.Transferring);
			controller.LaunchLoadFromDatabaseUpdateZipProcess(this, LoadFromDatabaseUpdateZipSteps.CleaningUp);
			return loaded;
		}
	}
}
