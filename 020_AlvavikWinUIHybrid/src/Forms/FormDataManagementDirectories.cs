using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// What the directory data-management windows written for the gaps share (delete directories,
	/// send to an update zip, transfer to disk or to the web module): a checked list of the data
	/// directories, and, where the process writes a zip, the folder it goes to. OK hands the choice
	/// to the BackupDataController and runs its process; the window closes when the process succeeds.
	/// </summary>
	public class FormDataManagementDirectories : FormOkCancel
	{
		protected BackupDataController controller;
		protected CheckedListBox checkedListDirectories;
		protected TextBox textDestinationFolder;
		private Panel panelDestination;

		public FormDataManagementDirectories()
		{
		}

		public FormDataManagementDirectories(BackupDataController controller, DataDirectoryInfo dataDirectoryInfo, bool writesZip)
		{
			this.controller = controller;

			checkedListDirectories = new CheckedListBox();
			checkedListDirectories.CheckOnClick = true;
			checkedListDirectories.Dock = DockStyle.Fill;
			foreach (ModuleInfoBase moduleInfo in ModuleInfoCollection.Instance)
			{
				if (moduleInfo is DirectoryModuleInfo && moduleInfo.DataDirectory != null)
				{
					bool check = dataDirectoryInfo != null && moduleInfo.DataDirectory.Name == dataDirectoryInfo.Name;
					checkedListDirectories.Items.Add(new DirectoryItem(moduleInfo), check);
				}
			}
			this.Controls.Add(checkedListDirectories);
			checkedListDirectories.BringToFront();

			if (writesZip)
			{
				panelDestination = new Panel();
				panelDestination.Dock = DockStyle.Bottom;
				panelDestination.Height = 30;
				Label label = new Label();
				label.Text = "Save to folder:";
				label.Left = 5; label.Top = 7; label.Width = 95;
				textDestinationFolder = new TextBox();
				textDestinationFolder.Left = 100; textDestinationFolder.Top = 4; textDestinationFolder.Width = 420;
				textDestinationFolder.Text = controller.BackupDestinationFolder;
				LinkLabel linkBrowse = new LinkLabel();
				linkBrowse.Text = "Browse...";
				linkBrowse.Left = 530; linkBrowse.Top = 7; linkBrowse.Width = 70;
				linkBrowse.LinkClicked += new LinkLabelLinkClickedEventHandler(linkBrowse_LinkClicked);
				panelDestination.Controls.Add(label);
				panelDestination.Controls.Add(textDestinationFolder);
				panelDestination.Controls.Add(linkBrowse);
				this.Controls.Add(panelDestination);
				panelDestination.BringToFront();
				checkedListDirectories.BringToFront();
			}
		}

		private void linkBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			controller.ChooseBackupDestinationFolder();
			textDestinationFolder.Text = controller.BackupDestinationFolder;
		}

		protected ModuleInfoBase[] CheckedModules
		{
			get
			{
				ArrayList list = new ArrayList();
				foreach (DirectoryItem item in checkedListDirectories.CheckedItems)
				{
					list.Add(item.ModuleInfo);
				}
				return (ModuleInfoBase[]) list.ToArray(typeof(ModuleInfoBase));
			}
		}

		protected override bool ValidateForm()
		{
			if (checkedListDirectories.CheckedItems.Count == 0)
			{
				ValidateMessage = "Please check at least one directory.";
				return false;
			}
			if (textDestinationFolder != null && textDestinationFolder.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please choose the folder to save to.";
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
			controller.CheckedModules = this.CheckedModules;
			if (textDestinationFolder != null)
			{
				controller.BackupDestinationFolder = textDestinationFolder.Text.Trim();
				controller.UseDefaultFilename = true;
			}
			if (RunProcess())
			{
				base.ok();
			}
		}

		private class DirectoryItem
		{
			public readonly ModuleInfoBase ModuleInfo;
			public DirectoryItem(ModuleInfoBase moduleInfo) { ModuleInfo = moduleInfo; }
			public override string ToString() { return ModuleInfo.DataDirectory.Caption; }
		}
	}
}
