/*
 * A grid module for lookup records that refuses delete, copy, modify, mass modify, multiple delete
 * and quick entry when a record's table header contains "nomodify", unless the current principal
 * has ManageSecurity rights on the module's security scope. Single-record checks read the master
 * entity directly. Multi-record checks go through checkTheList, which queries every selected key
 * and caches the outcome for the last selection in savePrimaryKeys and massModifyOk, so repeated
 * checks on an unchanged selection run no queries.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

using MyGeneration.dOOdads; 
namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for LookupDataModule.
	/// </summary>
    public class LookupDataModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Static, so the panel type can be read without creating a module.
        /// </summary>
        public static Type DefaultDataEntryPanelType
        {
            get
            {
                return typeof(LookUpDataDataEntryPanel);
            }
        }

        public static Type DefaultSummaryViewType
        {
            get
            {
                return typeof(SummaryViewViewDesigner);
            }
        }

        /// <summary>
        /// Cached result of the last multi-record check; it is only set to false when a selected
        /// record was found blocked.
        /// </summary>
        private bool massModifyOk = true;
        private int[] savePrimaryKeys;

        public LookupDataModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // The cache starts as a one-element selection holding -1, paired with massModifyOk
            // true.
            savePrimaryKeys = new int[1];
            savePrimaryKeys[0] = -1;

		}

        protected override EntitiesInfo CreateEntities() {
			return new LookupEntities();
        }

   
        protected override bool CanDeleteRecord() {
            _tblfile rec = (_tblfile)MainRedView.Entities.MasterEntity;
            // The match ignores case and position, so a header such as "Colors NoModify" blocks a
            // user without ManageSecurity; anyone else falls through to the base rule.
            if(MainRedView.Entities.MasterEntity.DefaultView != null && rec.s_Tbl_header.ToLower().IndexOf("nomodify") > -1 && !RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.ManageSecurity)) {
                return false;
            }
            return base.CanDeleteRecord();
        }

        protected override bool CanCopyRecord() {
            _tblfile rec = (_tblfile)MainRedView.Entities.MasterEntity;
            if(MainRedView.Entities.MasterEntity.DefaultView != null && rec.s_Tbl_header.ToLower().IndexOf("nomodify") > -1 && !RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.ManageSecurity)) {
                return false;
            }
            return base.CanCopyRecord();

        }

        protected override bool CanModifyRecord() {
            _tblfile rec = (_tblfile)MainRedView.Entities.MasterEntity;
            if(MainRedView.Entities.MasterEntity.DefaultView != null && rec.s_Tbl_header.ToLower().IndexOf("nomodify") > -1 && !RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.ManageSecurity)) {
                return false;
            }
            return base.CanModifyRecord();
        }

        protected override bool CanModifyAllRecords(bool recordCountSomehowLimited)
        {  
            // The base rule must pass first; the list check can only narrow its answer, never
            // widen it.
            bool r = base.CanModifyAllRecords(recordCountSomehowLimited);
            if (r)
                return checkTheList();
            else
                return r;
        }


        protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited)
        {
            bool r = base.CanDeleteMultipleRecords(recordCountSomehowLimited);
            if (r)
                return checkTheList();
            else
                return r;
        }

        protected override bool CanQuickEntry()
        {
            bool r = base.CanQuickEntry();
            if (r)
                return checkTheList();
            else
                return r;
        }


        private bool checkTheList()
        {
            // ManageSecurity users skip both the cache and the queries, and the cache is left
            // unchanged.
            if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.ManageSecurity))
                return true;

            // Compares element by element and in order: a saved [3,7] reuses the cached result for
            // a selection of [3,7], but [7,3] is queried again.
            if (savePrimaryKeys.Length == SelectedPrimaryKeyValues.Length)
            {
                int i;
                for (i = 0; i < SelectedPrimaryKeyValues.Length; i++)
                {
                    if (savePrimaryKeys[i] != SelectedPrimaryKeyValues[i])
                        break;
                }
                if (i == SelectedPrimaryKeyValues.Length)
                    return massModifyOk;
            }
            // Stores the selection array itself and resets the flag before the new result is
            // worked out.
            savePrimaryKeys = SelectedPrimaryKeyValues;
            massModifyOk = true;
            // Zero or one selected keys are always allowed here, and the cache still records the
            // selection.
            if (SelectedPrimaryKeyValues.Length < 2)
                return true;
            LookupData localRec = new LookupData();
            // Queries use the connection string registered under "tblfile".
            localRec.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];	// default connection string

            bool foundOne = false;
            foreach(int key in SelectedPrimaryKeyValues)
            {
                // One object is reused; each pass reloads it filtered on LookupID equal to the
                // current key.
                localRec.Where.LookupID.Value = key;
                localRec.Where.LookupID.Operator = WhereParameter.Operand.Equal;
                localRec.Query.Load();
                // Keys that return no row are skipped, and the loop stops at the first blocked
                // record.
                if (localRec.DefaultView.Count > 0 && localRec.DefaultView[0]["tbl_header"].ToString().ToLower().IndexOf("nomodify") > -1)
                {
                    foundOne = true;
                    break;
                }
            }
            if (foundOne)
            {
                // Remembering the block makes the same selection return false again without
                // querying.
                massModifyOk = false;
                return (false);
            }
            else
                return true;
        }

		protected override void LoadRecordDetails()
		{            
			// Adds nothing to the base loading.
			base.LoadRecordDetails();
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer container; base disposal runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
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
			// LookupDataModule
			//
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "LookupDataModule";
			this.ResumeLayout(false);

		}
		#endregion

  
  

	}
}
