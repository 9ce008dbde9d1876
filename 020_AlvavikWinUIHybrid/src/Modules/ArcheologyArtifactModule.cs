using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for archeology artifact records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the ArtifactEntities it binds to.
	/// </summary>
	public class ArcheologyArtifactModule : ArcheologyModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArcheologyArtifactDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return null; }		// No summary view for this module
		}

		public ArcheologyArtifactModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new ArtifactEntities();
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
			// ArcheologyArtifactModule
			// 
			this.Name = "ArcheologyArtifactModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
