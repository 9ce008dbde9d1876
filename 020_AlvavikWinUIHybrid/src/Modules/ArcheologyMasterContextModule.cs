using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for archeology master context records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the MasterContextEntities it binds to.
	/// </summary>
	public class ArcheologyMasterContextModule : ArcheologyModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArcheologyMasterContextDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return null; }		// No summary view for this module
		}

		public ArcheologyMasterContextModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new MasterContextEntities();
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
			// ArcheologyMasterContextModule
			// 
			this.Name = "ArcheologyMasterContextModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
