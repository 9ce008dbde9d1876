using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for archeology context records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the ContextEntities it binds to.
	/// </summary>
	public class ArcheologyContextModule : ArcheologyModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArcheologyContextDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return null; }		// No summary view for this module
		}

		public ArcheologyContextModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new ContextEntities();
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
			// ArcheologyContextModule
			// 
			this.Name = "ArcheologyContextModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
