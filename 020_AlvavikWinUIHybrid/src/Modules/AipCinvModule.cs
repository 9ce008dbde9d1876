using System;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;



using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Modules {
	/// <summary>
	/// Summary description for AipCinvModule.
	/// </summary>
	public class AipCinvModule : BaseGridModule, ICollectionListModule, IShowableTableModule {
              private System.ComponentModel.IContainer components;

			  public static System.Type DefaultDataEntryPanelType
			  {
				  // Static so the inventory entry panel type can be read without building the
				  // module.
				  get{return typeof (AipCinvDataEntryPanel);}
			  }
              public static System.Type DefaultSummaryViewType
              {
                  get { return typeof(SummaryViewAipcinv); }
              }
		  
              public AipCinvModule() {
                  // This call is required by the Windows.Forms Designer.
                  InitializeComponent();
              }

              /// <summary>
              /// Builds a new inventory entity set on each call.
              /// </summary>
              protected override EntitiesInfo CreateEntities() {
                  return new AipcinvEntities();
              }

              /// <summary>
              /// Adds nothing to the base load; override here for inventory-specific detail
              /// loading.
              /// </summary>
              protected override void LoadRecordDetails() {
                  base.LoadRecordDetails();
              }

			  
			  /// <summary>
			  /// Public and false by default, so single-record deletes stay blocked until another
			  /// class sets it true.
			  /// </summary>
			  public bool DeleteIsOK = false;

		#region Properties

		/// <summary>
		/// The cast throws InvalidCastException if the entry panel's summary view is not a
		/// SummaryViewAipcinvBase.
		/// </summary>
		protected SummaryViewAipcinvBase summaryViewAipCinv {
			get {
				return (SummaryViewAipcinvBase)this.DataEntryPanel.SummaryViewPanel;
			}
		}
		#endregion

		#region AbstractPage methods

		// CAN DELETE/SAVE METHODS ---->

		protected override bool CanDeleteRecord() {

			// Deleting one record depends only on DeleteIsOK; no record state is checked here.
			return DeleteIsOK;
		}

		/// <summary>
		/// Always false, whatever the limit flag, so deleting a group of inventory records is never
		/// offered.
		/// </summary>
		protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited) {
			// Do not let people delete by group

			return false;
		}

		// <---- CAN DELETE/SAVE METHODS
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			// AipCinvModule
			// 
			this.LastAccessed = new System.DateTime(((int)(2005)), ((int)(7)), ((int)(12)), ((int)(13)), ((int)(22)), ((int)(25)), ((int)(172)));
			this.Name = "AipCinvModule";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
