using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List module for object properties records.
	/// </summary>
	public class ObjectPropertiesModule : Alvavik.WinUIHybrid.Modules.BaseGridModule, Alvavik.BusinessHybrid.ICollectionListModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Just in case the user wanted a different panel than the default one
		/// </summary>
		static public Type DefaultDataEntryPanelType { get { return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ObjectPropertiesDataEntryPanel); } }

		/// <summary>
		/// Just in case the user wanted a different view than the default one
		/// </summary>
		static public Type DefaultSummaryViewType { get { return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewObjectProperties); } }
		public ObjectPropertiesModule()
		{
			InitializeComponent();

			// The -1 sentinel keeps the first selection from matching the cache, so the first
			// check always runs.
			savePrimaryKeys = new int[1];
			savePrimaryKeys[0] = -1;
		}

		/// <summary>
		/// This method will return whatever entities object we want for the constructor
		/// </summary>
		/// <returns></returns>
		protected override EntitiesInfo CreateEntities()
		{
			return new ObjectPropertiesEntities();
		}

		protected override bool CanDeleteRecord() {
			// The test is case-insensitive and matches "nomodify" anywhere in Edit_status; it is
			// skipped when the master entity has no default view.
			if  (this.MainRedView.Entities.MasterEntity.DefaultView != null &&
				(this.MainRedView.Entities.MasterEntity as ObjectPropertiesData).Edit_status.ToLower().IndexOf("nomodify") > -1 &&
				!RedSecurity.CurrentPrincipal.HasRights(this.ModuleInfo.SecurityScope, Alvavik.BusinessHybrid.Security.ESecurityRights.SYSTEM, null)) {
				return false;
			}

			return base.CanDeleteRecord ();
		}

		protected override bool CanCopyRecord() {
			if  (this.MainRedView.Entities.MasterEntity.DefaultView != null &&
				(this.MainRedView.Entities.MasterEntity as ObjectPropertiesData).Edit_status.ToLower().IndexOf("nomodify") > -1 &&
				!RedSecurity.CurrentPrincipal.HasRights(this.ModuleInfo.SecurityScope, Alvavik.BusinessHybrid.Security.ESecurityRights.SYSTEM, null)) {
				return false;
			}

			return base.CanCopyRecord ();
		}

		protected override bool CanModifyRecord() {
			if  (this.MainRedView.Entities.MasterEntity.DefaultView != null &&
				(this.MainRedView.Entities.MasterEntity as ObjectPropertiesData).Edit_status.ToLower().IndexOf("nomodify") > -1 &&
				!RedSecurity.CurrentPrincipal.HasRights(this.ModuleInfo.SecurityScope, Alvavik.BusinessHybrid.Security.ESecurityRights.SYSTEM, null)) {
				return false;
			}

			return base.CanModifyRecord ();
		}

		protected override bool CanModifyAllRecords(bool recordCountSomehowLimited) {
			// The record check runs only when the base class already allows the action, so it can
			// only narrow the base result.
			bool bResult = base.CanModifyAllRecords(recordCountSomehowLimited);

			if  (bResult) {
				return checkTheList();
			}

			return bResult;
		}

		protected override bool CanDeleteMultipleRecords(bool recordCountSomehowLimited) {
			bool bResult = base.CanDeleteMultipleRecords(recordCountSomehowLimited);

			if  (bResult) {
				return checkTheList();
			}

			return bResult;
		}

		protected override bool CanQuickEntry() {
			bool bResult = base.CanQuickEntry();

			if  (bResult) {
				return checkTheList();
			}

			return bResult;
		}

		private bool checkTheList() {
			// Users with SYSTEM rights skip the per-record check and the cache entirely.
			if (RedSecurity.CurrentPrincipal.HasRights(this.ModuleInfo.SecurityScope, Alvavik.BusinessHybrid.Security.ESecurityRights.SYSTEM, null)) {
				return true;
			}
			
			#region See if this is a check from a new list of primary keys
			int i;
			// The cache holds only while the selection matches savePrimaryKeys element by element;
			// a different length or any differing key falls through to a fresh check.
			if  (savePrimaryKeys.Length == this.SelectedPrimaryKeyValues.Length) {
				for (i = 0; i < this.SelectedPrimaryKeyValues.Length; i++) {
					if  (savePrimaryKeys[i] != this.SelectedPrimaryKeyValues[i]) {
						break;
					}
				}

				if  (i == this.SelectedPrimaryKeyValues.Length) {
					return massModifyOk;
				}
			}
			// The selection is remembered before the count test and the database loop, so a later
			// call with the same keys returns massModifyOk without querying again.
			savePrimaryKeys = this.SelectedPrimaryKeyValues;
			massModifyOk = true;
			#endregion

			// A mass modify with one or zero primary keys is unusual...
			if  (this.SelectedPrimaryKeyValues.Length < 2) {
				return true;
			}

			// Go look into the database
			ObjectPropertiesData bentity = new ObjectPropertiesData();
			bentity.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["tblfile"];

			// Check each record to see if it's nomodify
			bool nomodify = false;
			// Each key is loaded by ID one at a time, and the loop stops at the first record whose
			// edit_status contains "nomodify".
			foreach ( int splk in this.SelectedPrimaryKeyValues) {
				bentity.Where.ID.Value = splk;
				bentity.Where.ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				bentity.Query.Load();
				// A key with no matching row is treated as modifiable.
				if  (bentity.DefaultView.Count > 0 && bentity.DefaultView[0]["edit_status"].ToString().ToLower().IndexOf("nomodify") > -1) {
					nomodify = true;
					break;
				}
			}

			// Set the overall return appropriately
			if  (nomodify) {
				// Only a found "nomodify" record clears massModifyOk; it stays false for this
				// selection until the keys change.
				massModifyOk = false;
				return false;
			}

			return true;
		}

		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ObjectPropertiesModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "ObjectPropertiesModule";
			this.ResumeLayout(false);

		}

		private int[] savePrimaryKeys;
		bool massModifyOk = true;
		#endregion

	}
}
