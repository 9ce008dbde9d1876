/*
 * Specialises the shared single-record module for user accounts. It builds a UsersEntities set,
 * exposes it typed as usersEntities, and names UsersDataEntryPanel and SummaryViewUsers as the
 * default panel and summary view. After the base actions are registered, it removes a long list of
 * general record actions from this module. Copy, modify and delete carry an extra rule: a user
 * without global Administer rights cannot act on an account that holds those rights.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for UsersSingleRecordModule.
	/// </summary>
	public class UsersSingleRecordModule : SingleRecordModule, IShowableTableModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so the panel type is known before a module is created.
        /// </summary>
        public static System.Type DefaultDataEntryPanelType
        {
            get { return typeof(UsersDataEntryPanel); }
        }

        public static System.Type DefaultSummaryViewType
        {
            get { return typeof(SummaryViewUsers); }
        }

        /// <summary>
        /// The permission checks below cast MainRedView.Entities through this property and rely on
        /// it being the UsersEntities from CreateEntities; any other non-null type throws.
        /// </summary>
        protected UsersEntities usersEntities
        {
            get { return ( UsersEntities )this.MainRedView.Entities; }
        }

        /// <summary>
        /// Order matters here: the removals must run after base.RegisterActions, or anything the
        /// base registers under these names would remain.
        /// </summary>
        protected override void RegisterActions()
        {
            base.RegisterActions();

            // The list covers bulk and cross-record features such as import/export, disk transfer,
            // default values, mass updates, global find and replace, GIS export, reports,
            // spellcheck, public search and reclassification. It also covers autosave and the
            // multimedia and full views.
            this.RedActions.RemoveSupportedActions("ImportExport");
            this.RedActions.RemoveSupportedActions("TransferRecordsfromDisk");
            this.RedActions.RemoveSupportedActions("TransferRecordstoDisk");
            this.RedActions.RemoveSupportedActions("TransferSubmenu");
            this.RedActions.RemoveSupportedActions("DefaultValues_SubItems");
            this.RedActions.RemoveSupportedActions("Advanced_MassSupplementalUpdate");
            this.RedActions.RemoveSupportedActions("Advanced_MassAssociationRecordsUpdate");
            this.RedActions.RemoveSupportedActions("Advanced_MassTaxonomicUpdate");
            this.RedActions.RemoveSupportedActions("QuickEntry_SubItems");
            this.RedActions.RemoveSupportedActions("View_Multimedia");
            this.RedActions.RemoveSupportedActions("View_FullView");
            this.RedActions.RemoveSupportedActions("ExportGIS");
            this.RedActions.RemoveSupportedActions("QuickReports");
            this.RedActions.RemoveSupportedActions("ReportsSubmenu");
            this.RedActions.RemoveSupportedActions("Reports");
            this.RedActions.RemoveSupportedActions("Advanced_GlobalFindAndReplace");
            this.RedActions.RemoveSupportedActions("ImportExportSubmenu");
            this.RedActions.RemoveSupportedActions("Advanced_ModifyAllRecords");
            this.RedActions.RemoveSupportedActions("FindAndReplace");
            this.RedActions.RemoveSupportedActions("SpellcheckSubmenu");
            this.RedActions.RemoveSupportedActions("PublicSearch");
            this.RedActions.RemoveSupportedActions("ReclassifyWords");
            this.RedActions.RemoveSupportedActions("ReclassifyTagSet");
            this.RedActions.RemoveSupportedActions("Autosave");
            // These Tag_ entries take out the tag-set actions, from activating and clearing a tag
            // to adding or removing items and building tag sets.
            this.RedActions.RemoveSupportedActions("Tag_ActivateTag");
            this.RedActions.RemoveSupportedActions("Tag_ActiveTag");
            this.RedActions.RemoveSupportedActions("Tag_AddSelectedItems");
            this.RedActions.RemoveSupportedActions("Tag_AddVisibleItems");
            this.RedActions.RemoveSupportedActions("Tag_ClearCurrentTag");
            this.RedActions.RemoveSupportedActions("Tag_CreateSupplementalTag");
            this.RedActions.RemoveSupportedActions("Tag_RemoveDuplicateItems");
            this.RedActions.RemoveSupportedActions("Tag_RemoveSelectedItems");
            this.RedActions.RemoveSupportedActions("Tag_StartBuildingTagSet");
            this.RedActions.RemoveSupportedActions("Tag_TagMenamgement");
            this.RedActions.RemoveSupportedActions("Tag_TagSetBuilding");
        }

        protected override EntitiesInfo CreateEntities()
        {
            return new UsersEntities();
        }

        /// <summary>
        /// A copy is allowed only when the base allows it and either the signed-in principal has
        /// Global Administer rights or the account shown lacks them. Example: a non-administrator
        /// viewing an administrator's account gets false, while a non-administrator viewing another
        /// non-administrator gets the base result.
        /// </summary>
        protected override bool CanCopyRecord()
        {
            // The && short-circuits, so the rights checks run only when the base already permits
            // the action.
            return base.CanCopyRecord() &&
                ( RedSecurity.CurrentPrincipal.HasRights( "Global", ESecurityRights.Administer ) ||
                !this.usersEntities.HasRights( "Global", ESecurityRights.Administer, null ) );
        }

        /// <summary>
        /// Same rule as CanCopyRecord, applied to editing an account.
        /// </summary>
        protected override bool CanModifyRecord()
        {
            return base.CanModifyRecord() &&
                ( RedSecurity.CurrentPrincipal.HasRights( "Global", ESecurityRights.Administer ) ||
                !this.usersEntities.HasRights( "Global", ESecurityRights.Administer, null ) );
        }

        /// <summary>
        /// Same rule again for deletion, so a non-administrator cannot delete an administrator's
        /// account.
        /// </summary>
        protected override bool CanDeleteRecord()
        {
            return base.CanDeleteRecord() &&
                ( RedSecurity.CurrentPrincipal.HasRights( "Global", ESecurityRights.Administer ) ||
                !this.usersEntities.HasRights( "Global", ESecurityRights.Administer, null ) );
        }

		public UsersSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Here components is created by InitializeComponent, so an explicit Dispose releases
			// it before the base clean-up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
