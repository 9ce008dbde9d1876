/*
 * Configures a grid module for archive series records on top of ArchivesModuleBase. CreateEntities
 * supplies a SeriesEntities instance, and the two static properties name the default data-entry
 * panel and summary view types. Web transfer is switched on. RegisterActions adds a
 * CreateMarcRecords action unless the installation is customised as a corporate archive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ArchivesSeriesModule.
	/// </summary>
	public class ArchivesSeriesModule : ArchivesModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components = null;
		
		public ArchivesSeriesModule()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Static, so the panel type can be read without creating a module.
		/// </summary>
		public static Type DefaultDataEntryPanelType
		{
			get {return typeof(ArchivesSeriesDataEntryPanel);}
		}

		public static Type DefaultSummaryViewType
		{
			get {return typeof(SummaryViewArchivesSeriesQUABEVIK);}
		}

		/// <summary>
		/// Overrides the base setting so that web transfer is available for series records.
		/// </summary>
		protected override bool SupportsWebTransfer
		{
			get
			{
				return true;
			}
		}

		protected override void RegisterActions()
		{
			base.RegisterActions();
			// The base actions are registered first. CreateMarcRecords is added for every
			// customization type except CorporateArchive.
			if (Customization.Instance.CustomizationType != CustomizationType.CorporateArchive)
			{
				RedActions.AddSupportedAction("CreateMarcRecords", new ActionModuleHandler(DoCreateMarcRecords));
			}
		}
	
		protected override EntitiesInfo CreateEntities()
		{
			return new SeriesEntities();
		}
	
		protected SummaryViewArchivesSeriesBase summaryViewArchiveSeries
		{
			// Direct cast: it throws InvalidCastException if the panel's summary view does not
			// derive from SummaryViewArchivesSeriesBase.
			get {return (SummaryViewArchivesSeriesBase)DataEntryPanel.SummaryViewPanel;}
		}
						
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "ArchivesSeriesModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
