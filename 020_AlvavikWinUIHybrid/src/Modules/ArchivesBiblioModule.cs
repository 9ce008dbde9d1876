using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List (grid) module for archive item (biblio) records, laid out as its sibling modules are: it names its entry panel
	/// and summary view types and supplies the BiblioEntities it binds to.
	/// </summary>
	public class ArchivesBiblioModule : ArchivesModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof(ArchivesBiblioDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewArchivesBiblioQUABEVIK); }
		}

		public ArchivesBiblioModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new BiblioEntities();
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
			// ArchivesBiblioModule
			// 
			this.Name = "ArchivesBiblioModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
