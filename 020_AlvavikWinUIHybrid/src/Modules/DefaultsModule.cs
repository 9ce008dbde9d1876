/*
 * Sets up a grid module for the defaults records, built on DefaultsEntities. It removes a fixed
 * list of inherited actions. It removes a second group of transfer, quick-entry, modify-all and
 * import/export actions when the current principal lacks the global VisibleToEditDropbox right. It
 * never allows new records to be added. Static properties give the default data entry panel and
 * summary view types, and summaryViewDefaults gives typed access to the panel's summary view.
 */
using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for DefaultsModule.
	/// </summary>
	public class DefaultsModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType					{ get { return typeof( Alvavik.WinUIHybrid.DataEntryPanels.DefaultsDataEntryPanel ); } }

		public static Type DefaultSummaryViewType						{ get { return typeof( Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewDefaults ); } }


		/// <summary>
		/// The removals come after the base call, so they act on the action set that base
		/// registration has just filled.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions();
			RedActions.RemoveSupportedActions( "DefaultValues_SubItems" );
			RedActions.RemoveSupportedActions( "View_Multimedia");
			RedActions.RemoveSupportedActions( "Advanced_GlobalFindAndReplace" );
			RedActions.RemoveSupportedActions( "ReclassifyWords" );
			RedActions.RemoveSupportedActions( "ReclassifyTagSet" );
			RedActions.RemoveSupportedActions( "Autosave" );

			// The right is checked once, during registration, with a null third argument. A
			// principal without it loses every listed transfer, quick-entry, bulk-modify and
			// import/export entry for this module.
			if ( false == RedSecurity.CurrentPrincipal.HasRights( "Global", ESecurityRights.VisibleToEditDropbox, null ) )
			{
				RedActions.RemoveSupportedActions( "TransferRecordsfromDisk" );
				RedActions.RemoveSupportedActions( "TransferRecordstoDisk" );
				RedActions.RemoveSupportedActions( "TransferSubmenu" );
				RedActions.RemoveSupportedActions( "QuickEntry_SubItems" );
				RedActions.RemoveSupportedActions( "Advanced_ModifyAllRecords" );
				RedActions.RemoveSupportedActions( "ImportExport" );
				RedActions.RemoveSupportedActions( "ImportExportSubmenu" );
			}
		}

		public DefaultsModule()
        {
            InitializeComponent();
        }

		protected override bool CanAddNewRecord()
		{
			// defaults records should always exist
			return false;
		}

		protected override EntitiesInfo CreateEntities()
		{
			return new DefaultsEntities();
		}

		/// <summary>
		/// Only calls the base load and adds no behavior of its own.
		/// </summary>
		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit dispose and not from the
			// finalizer path, then always chains to the base class.
			if( disposing && ( components != null ) )
			{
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
			// DefaultsModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "DefaultsModule";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The property casts again on every access. It throws InvalidCastException if the panel's
		/// summary view is not a SummaryViewDefaultsBase.
		/// </summary>
		protected SummaryViewUserControls.SummaryViewDefaultsBase summaryViewDefaults { get { return (SummaryViewUserControls.SummaryViewDefaultsBase) this.DataEntryPanel.SummaryViewPanel; } }
	}
}
