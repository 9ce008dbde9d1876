using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asks where records go when they are transferred to another directory: the destination
	/// directory, which records (selected or all visible) and what to do with duplicates. It holds
	/// the TransferRecords control. Written for the gap: TransferController opens it.
	/// </summary>
	public class FormTransferRecords : FormOkCancel, IFormTransfer
	{
		private TransferRecords transferRecords1;

		public FormTransferRecords()
		{
			this.Text = "Transfer Records";
			this.HeaderCaption = "Transfer Records";
			this.HeaderSubCaption = "Choose the destination directory and the records to transfer.";
			this.OKButtonText = "Transfer";

			transferRecords1 = new TransferRecords();
			transferRecords1.Dock = DockStyle.Fill;
			this.Controls.Add(transferRecords1);
			transferRecords1.BringToFront();
		}

		public ArrayList DestinationDirectoryList
		{
			get { return transferRecords1.DestinationDirectoryList; }
			set { transferRecords1.DestinationDirectoryList = value; }
		}

		public bool AllowDuplicateActionSelection
		{
			set { transferRecords1.AllowDuplicateActionSelection = value; }
		}

		public DataDirectoryInfo DestinationDirectory
		{
			get { return transferRecords1.DestinationDirectory; }
		}

		public string DestinationCaption
		{
			get { return DestinationDirectory == null ? "" : DestinationDirectory.Caption; }
		}

		public SourceSelection SourceSelection
		{
			get { return transferRecords1.SourceSelection; }
			set { transferRecords1.SourceSelection = value; }
		}

		public DuplicateRecordAction DuplicateRecordAction
		{
			get { return transferRecords1.DuplicateRecordAction; }
			set { transferRecords1.DuplicateRecordAction = value; }
		}

		protected override bool ValidateForm()
		{
			if (DestinationDirectory == null)
			{
				ValidateMessage = "Please choose the directory to transfer to.";
				return false;
			}
			return true;
		}
	}
}
