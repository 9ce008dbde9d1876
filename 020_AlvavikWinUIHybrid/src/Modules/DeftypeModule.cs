/////////////////////////////////////////////////////////////////////////////////
//                                                                              
// C# module for managing modification to the deftype table.                     
//                                                                                 
//                                                                              
////////////////////////////////////////////////////////////////////////////////

#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;

using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels;

#endregion // Using Directives
namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// Grid module for definition types. New records cannot be added here, and the transfer
    /// commands are only offered to users holding the import/export right.
    /// </summary>
    public class DeftypeModule : BaseGridModule, ICollectionListModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Always false, so this grid never offers adding a record.
        /// </summary>
        protected override bool CanAddNewRecord()
        {
            return false;
        }

		// Class Methods & Properties

		// DefaultDataEntryPanelType
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				// This type is what the module framework uses to build the entry panel for a
				// definition type.
				return typeof(DeftypeDataEntryPanel);
			}
		
		}

		// DefaultSummaryViewType
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewDeftype);
			}
		
		}

		#region Custom Code

		/// <summary>
		/// The constructor.
		/// </summary>
		public DeftypeModule()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();

		}



        /// <summary>
        /// The entities created here are the deftype set that the grid loads and shows.
        /// </summary>
        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.DeftypeEntities();
        }


		/// <summary>
		/// Load the record details.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			// No extra details are loaded beyond what the base module already loads.
			base.LoadRecordDetails();
		}

	    #region Helper Properties
		// Helper Properties
		// summaryViewDeftype
	    protected SummaryViewDeftypeBase summaryViewDeftype
	    {
	        get
	        {
	            // This cast throws if the panel's summary view is not a SummaryViewDeftypeBase.
	            return (SummaryViewDeftypeBase) DataEntryPanel.SummaryViewPanel;
	        }
	    }

	    #endregion // Helper Properties

        #region Actions

        // RegisterActions
		protected override void RegisterActions()
		{
			// The base actions are registered first, so the removals below have entries to take
			// out.
			base.RegisterActions();

			// TransferRecordsfromDisk, TransferRecordstoDisk and TransferSubmenu
			// are restricted to the import/export right and are removed
			// if the user does not have it.
			if( !RedSecurity.CurrentPrincipal.HasRights
							("Global",
							ESecurityRights.CanImportExportData, null))
			{
				// The right is checked once, when actions are registered. A right granted later
				// only takes effect once this runs again.
				RedActions.RemoveSupportedActions("TransferRecordsfromDisk");
				RedActions.RemoveSupportedActions("TransferRecordstoDisk");
				// The submenu is removed as well as its two commands, so no empty transfer menu is
				// left behind.
				RedActions.RemoveSupportedActions("TransferSubmenu");
			}
		}



        #endregion //Actions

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
			// The base class is disposed last, after this module's own components.
			base.Dispose( disposing );
		}

		#region Visual Studio Generated Code

		/// <summary> 
		/// Required method for Visual Studio designer compatibility,
		/// this code is managed by Visual Studio so don't change contents.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DeftypeModule
			// 
            this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "DeftypeModule";
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

	}
}
