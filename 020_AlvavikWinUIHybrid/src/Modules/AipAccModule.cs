using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using _av=Alvavik.BusinessHybrid;
using D = Alvavik.WinUIHybrid.DataEntryPanels;
using S=Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for AipAccModule.
	/// </summary>
	public class AipAccModule : BaseGridModule, BusinessHybrid.ICollectionListModule, BusinessHybrid.IShowableTableModule
	{
		#region ICollectionListModule implementation
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(D.AipAccDataEntryPanel);
			}
		}
		/// <summary>
		/// Static, so the summary view type can be read before the module is created.
		/// </summary>
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				return typeof(S.SummaryViewAipacc);
			}
		}
		/// <summary>
		/// Together with the copy and delete overrides below, this makes the table read-only from
		/// this screen.
		/// </summary>
		protected override bool CanAddNewRecord()
		{
			return false;				// Can't create new records from aipacc table
		}
		protected override bool CanCopyRecord()
		{
			return false;				// Can't copy records from this table
		}
		protected override bool CanDeleteRecord()
		{
			return false;				// Can't delete records from this table
		}
		/// <summary>
		/// Refused whether or not the record count is limited, so bulk delete stays off for this
		/// table.
		/// </summary>
		protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited)
		{
			return false;				// Can't delete multiple records from this table
		}
		#endregion
		#region Module implementation
		public AipAccModule() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		protected override EntitiesInfo CreateEntities()
		{
			return new AipaccEntities();
		}
		#endregion
		#region LoadRecordDetails extension for AipAcc
		/// <summary>
		/// Loads the record details into the detail summary view and the data entry panel
		/// </summary>
		protected override void LoadRecordDetails()
		{
			// Kept as an extension point; it adds nothing yet, so any AipAcc-specific loading
			// belongs after this call.
			base.LoadRecordDetails();	// Do what the other modules in the inheritance hierarchy do
		}

		/// <summary>
		/// The cast throws if the panel's summary view is not derived from SummaryViewAipaccBase,
		/// so DefaultSummaryViewType must keep naming such a type.
		/// </summary>
		protected S.SummaryViewAipaccBase summaryViewAipAcc
		{
			get
			{
				return (S.SummaryViewAipaccBase)(DataEntryPanel.SummaryViewPanel);
			}
		}

		#endregion
		#region Designer generated code and component
		
		/// <summary> 
		/// The designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// Clean up any resources used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AipAccModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 12, 13, 22, 25, 172);
			this.Name = "AipAccModule";			
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
