using System;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIControls;


using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;


using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Handlers
{
	/// <summary>
	/// Designed to handle the authority table, where you have many authority files.
	/// </summary>
	public class RedAuthorityTableHandler : RedAuthorityBaseHandler
	{
		/// <summary>
		/// Replaced in LoadData by the shared instance from the cache, so every handler for the
		/// same table binds to the same rows.
		/// </summary>
		protected LookupData	lookupData;
		public	bool			DisableBrowseAuthority = false;
		protected EventHandler	dataUpdatedEvent;

		// Form that lists authority files
		FormBrowseAuthorityTable	browsetable;

		/// <summary>
		/// True if the CanBrowseAuthority file option should be enabled
		/// </summary>
		public override bool CanBrowseAuthorityTable
		{
			get
			{
				if (DisableBrowseAuthority == true)
					return false;

				return true;
			}
		}

		public override bool CanZanadoo
		{
			get
			{
				return true;
			}
		}

		protected override void LoadData()
		{
			// We load this regardless to see if we can use caching
			if (info.FieldMetadata.LinkSourceReference != String.Empty)
				lookupData = new LookupData(info.FieldMetadata.LinkSourceReference);
			else
				lookupData = new LookupData();

			string key;
			DataDirectoryInfo directoryInfo = info.DataDirectoryInfo;
			LookupData.GetAuthorityTableDatabaseAndKey(info.FieldMetadata, info.OverRideAuthority, ref directoryInfo, out key);
			lookupData.ConnectionString = directoryInfo.ConnectionStrings[lookupData.MappingName];


			// The cached object outlives this handler; removing before adding keeps repeated
			// LoadData calls from stacking duplicate DataUpdated subscriptions.
			LookupDataCached cachedLookupData = lookupData.LoadLookupFieldCached(directoryInfo, key, false);
			cachedLookupData.DataUpdated -= dataUpdatedEvent;
			cachedLookupData.DataUpdated += dataUpdatedEvent;
			// Swap to the cached instance so cache refreshes (see cachedLookupData_DataUpdated)
			// reach the rows this drop-down shows.
			lookupData = cachedLookupData.LookupData;
			// This gets the lookupdata from the cached lookup data




			// Attach columns and display to our handler.
			RepositoryItemLookUpEdit repositoryLookUp = RepositoryHandled as RepositoryItemLookUpEdit;

			repositoryLookUp.NullText = "";

			// Display and value both use "Shortened", so the edit value stored is the short code,
			// not the description.
			repositoryLookUp.DisplayMember = "Shortened";
			repositoryLookUp.ValueMember = "Shortened";
			repositoryLookUp.DataSource = this.lookupData.DefaultView;

			repositoryLookUp.Columns.Clear();

			repositoryLookUp.Columns.Add(new LookUpColumnInfo("tbl_value", info.FieldMetadata.FieldLabel, 0));
			repositoryLookUp.Columns.Add(new LookUpColumnInfo("tbl_desc", "Description", 0));
			repositoryLookUp.CloseUpKey = new KeyShortcut(Keys.F5);

			// Best fit runs only once per handler; later reloads keep the first column widths.
			if (repositoryBestFitAlready == false)
			{
				repositoryLookUp.BestFit();
				repositoryBestFitAlready = true;
			}
		}

		public RedAuthorityTableHandler(IControlInformation info) : base(info)
		{
			// Created once here so the -= / += pair in LoadData always refers to the same delegate
			// instance.
			dataUpdatedEvent = new EventHandler(cachedLookupData_DataUpdated);

			if (info.FieldMetadata != null)
			{
				ERedFieldType fieldType = ERedFieldType.NotSet;

				fieldType = info.FieldMetadata.RedFieldType;

				// Allow metadata to be overridden by RedGrid stuff
				if (info.OverRideType != ERedFieldType.NotSet)
					fieldType = info.OverRideType;


				// Authority query fields need the Global lu_lu right to browse; without it the
				// browse option is turned off.
				if (fieldType == ERedFieldType.AuthorityQuery)
					if (RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.lu_lu, null) == false)
						DisableBrowseAuthority = true;
			}
		}

		/// <summary>
		/// Zapper for an Authority File... brings up an dialogue ~ sorta like a quick drop down
		/// </summary>
		public override void BrowseAuthorityTable()
		{
			// Create a new form unless the old one is being disposed
			if (browsetable == null || 
				browsetable.Disposing == false)
				browsetable = new FormBrowseAuthorityTable(info);

			bool reopenEditor = false;

			try
			{
				// A grid's active editor is closed before the modal dialog and reopened afterwards
				// when it was open.
				reopenEditor = PrepareForDataSourceChange();

				browsetable.ShowDialog();

				// Restore the rebinder if needed
				RestoreStateAfterDataSourceChange(reopenEditor);
			} 
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}

			// The selection is applied only when a value was picked and the field is editable;
			// trailing spaces are removed.
			if ((LookUpEdit != null) && (browsetable.SelectedValue != null) && ReadOnly == false )
			{
				LookUpEdit.EditValue = browsetable.SelectedValue.Trim();

				// Validate before focusing so the picked value is committed to the bound data.
				LookUpEdit.DoValidate();
				ControlHandled.Focus();
			}

			if (browsetable.IsDisposed == false)
				browsetable.Dispose();
		}

		/// <summary>
		/// The Zanadoo handler.... shows the Zanadoo message to the user.
		/// </summary>
		public override void Zanadoo()
		{
			QuickForms.NormalMessage("Zanadoo");
			// bring back a message to the user
		}

		/// <summary>
		/// fires after we are sure the value is updated based upon figuring strategies
		/// </summary>
		private void cachedLookupData_DataUpdated(object sender, EventArgs e)
		{
			// If the grid has no parent - it's being cleaned up already
			if (TheCreator is GridControl && (TheCreator as GridControl).Parent == null)
				return;

			LookupDataCached cachedLookupData = (sender as LookupDataCached);

			if (ControlHandled != null)
			{
				// Cache updates may arrive on another thread; the data source change is marshalled
				// onto the UI thread of the creator.
				if (TheCreator != null && TheCreator.InvokeRequired == true)
				{
					TheCreator.BeginInvoke(new SetDataSourceDelegate(SetDataSource), 
						new object[]{cachedLookupData.LookupData.DefaultView});
				}
				else
					SetDataSource(cachedLookupData.LookupData.DefaultView);
			}
			else
			{
				SetDataSource(cachedLookupData.LookupData.DefaultView);
			}	

		}
	}
}
