/*
 * Provides a grid module for site records. CreateEntities supplies a SiteEntities set, the static
 * properties name the default data-entry panel and summary view types, and summaryViewSite exposes
 * the data-entry panel's summary view as a SummaryViewSiteBase. The class also implements
 * ICollectionListModule alongside IShowableTableModule.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.Modules
{
	public class SiteModule : BaseGridModule, Alvavik.BusinessHybrid.ICollectionListModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		public static System.Type DefaultDataEntryPanelType 
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.DataEntryPanels.SiteDataEntryPanel); 
			}
		}

		public static System.Type DefaultSummaryViewType
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewSiteQUABEVIK); 
			}
		}

		public SiteModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.SiteEntities();
		}

		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}


		/// <summary>
		/// Declared with new, so it hides any inherited member of this name; the cast throws
		/// InvalidCastException if the panel's summary view is not a SummaryViewSiteBase.
		/// </summary>
		protected new Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewSiteBase summaryViewSite
		{
			get
			{
				return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewSiteBase) this.DataEntryPanel.SummaryViewPanel;
			}
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SiteModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 3, 53, 812);
			this.Name = "SiteModule";
			this.ResumeLayout(false);
		}
	}
}
