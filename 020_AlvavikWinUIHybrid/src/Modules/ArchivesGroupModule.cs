/*
 * Sets up the archive group module on top of ArchivesModuleBase. It supplies GroupEntities as its
 * entity set, turns on web transfer and adds a CreateMarcRecords action to the actions the base
 * registers. Static properties name the default data entry panel and summary view types. A typed
 * accessor exposes the data entry panel's summary view as an archives group summary view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using Alvavik.BusinessHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	public class ArchivesGroupModule : ArchivesModuleBase, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components=null;
		#region DefaultComponentTypes
		public static Type DefaultDataEntryPanelType {get {return typeof(ArchivesGroupDataEntryPanel);}}
		public static Type DefaultSummaryViewType {get {return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewArchivesGroupQUABEVIK);}}
		#endregion

		protected override bool SupportsWebTransfer {
			get { return true; }
		}

		public ArchivesGroupModule()
		{
		// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// Handlers for DataModuleActions
		protected  override void RegisterActions()
		{
			base.RegisterActions ();
			// Runs after the base registration so the base actions stay in place;
			// "CreateMarcRecords" is the name under which DoCreateMarcRecords is added.
			RedActions.AddSupportedAction ("CreateMarcRecords", new ActionModuleHandler (DoCreateMarcRecords));
		}

		#region Abstract function implementations
		protected override EntitiesInfo CreateEntities()
		{
			return new GroupEntities();
		}

		protected override void LoadRecordDetails()
		{
			// Defers entirely to the base implementation and adds no group-specific loading.
			base.LoadRecordDetails ();
		}
		#endregion Abstract function implementations	

		#region Private EntityParts
		protected SummaryViewArchivesGroupBase summaryViewArchiveGroup
		{
			// The direct cast throws InvalidCastException if the panel's summary view does not
			// derive from SummaryViewArchivesGroupBase.
			get {return (SummaryViewArchivesGroupBase)DataEntryPanel.SummaryViewPanel;}
		}
		#endregion // Private EntityParts

		#region Base class virtual function overrides		
		#endregion // Base class virtual function overrides

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and this
				// check prevents a NullReferenceException.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{ 
			this.SuspendLayout();
			// 
			// ArchivesGroupModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "ArchivesGroupModule";
			this.ResumeLayout(false);

		} 
		#endregion Component Designer generated code
	}// End class ArchivesGroupModule 
}// End namespace Alvavik.WinUIHybrid.Modules
