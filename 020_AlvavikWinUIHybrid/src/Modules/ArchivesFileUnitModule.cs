using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for archive file unit records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the FileUnitEntities it binds to.
	/// </summary>
	public class ArchivesFileUnitModule : ArchivesModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArchivesFileUnitDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewArchivesFileUnitQUABEVIK); }
		}

		public ArchivesFileUnitModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new FileUnitEntities();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ArchivesFileUnitModule
			// 
			this.Name = "ArchivesFileUnitModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
