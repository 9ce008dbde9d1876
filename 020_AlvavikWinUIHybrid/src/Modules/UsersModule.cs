/*
 * Runs the grid module for user accounts and limits what a user without UserAdministration rights
 * can see and do. ApplyCustomModuleFilters narrows loading to the current user's own row. The Can*
 * overrides gate copy, modify and delete on CreateChild rights. RegisterActions adds two report
 * actions and a log purge action while removing many others, and UpdateActions then enables the
 * reports and ties PurgeUserLog to UserAdministration. The security-profiles report loads the
 * chosen users, walks each user's security rows and fills a typed DataSet for preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Modules
{
	public class UsersModule : BaseGridModule
	{
		private System.ComponentModel.IContainer components = null;
		#region Component Designer generated code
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
			// UsersModule
			// 
			this.LastAccessed = new System.DateTime(2006, 2, 7, 14, 50, 34, 812);
			this.Name = "UsersModule";
			this.ResumeLayout(false);

		}
		#endregion

		public static System.Type DefaultDataEntryPanelType 
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.DataEntryPanels.UsersDataEntryPanel); 
			}
		}

		public static System.Type DefaultSummaryViewType
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewUsers); 
			}
		}

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.UsersEntities();
		}

		/// <summary>
		/// Users without global UserAdministration rights get an equality filter on UserName set to
		/// their own name, so only their record loads; administrators load without this filter. The
		/// casts expect EntityForLoading to be a Users object.
		/// </summary>
		protected override void ApplyCustomModuleFilters()
		{
			if (!Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights("Global", Alvavik.BusinessHybrid.Security.ESecurityRights.UserAdministration)) 
			{
				((Alvavik.BusinessHybrid.Users)this.EntitiesForLoading.EntityForLoading).Where.UserName.Value = RedSecurity.CurrentUser.s_UserName;
				((Alvavik.BusinessHybrid.Users)this.EntitiesForLoading.EntityForLoading).Where.UserName.Operator  = MyGeneration.dOOdads.WhereParameter.Operand.Equal;				
			}
		}

		protected new Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewUsersBase summaryViewUsers
		{
			get
			{
				return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewUsersBase) this.DataEntryPanel.SummaryViewPanel;
			}
		}
		#region Security Stuff

		/// <summary>
		/// Returns false when no main view exists, before the base check runs. Otherwise the base
		/// check must pass and either the principal holds global CreateChild rights or the entity
		/// set's HasRights for CreateChild returns false; e.g. a principal without CreateChild
		/// passes only when that HasRights call is false.
		/// </summary>
		protected override bool CanCopyRecord()
		{
			if(MainRedView == null) return false;
			return	base.CanCopyRecord() &&
				(RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.CreateChild) ||
				!((Alvavik.BusinessHybrid.Entities.UsersEntities)this.MainRedView.Entities).HasRights("Global",ESecurityRights.CreateChild, null)
					);
		}

		/// <summary>
		/// Same rule as CanCopyRecord, applied to modifying.
		/// </summary>
		protected override bool CanModifyRecord()
		{
			if(MainRedView == null) return false;
			return	base.CanModifyRecord() &&
				(RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.CreateChild) ||
				!((Alvavik.BusinessHybrid.Entities.UsersEntities)this.MainRedView.Entities).HasRights("Global",ESecurityRights.CreateChild, null)
				);
		}

		/// <summary>
		/// Same rule as CanCopyRecord, applied to deleting.
		/// </summary>
		protected override bool CanDeleteRecord()
		{
			if(MainRedView == null) return false;
			return	base.CanDeleteRecord() &&
				(RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.CreateChild) ||
				!((Alvavik.BusinessHybrid.Entities.UsersEntities)this.MainRedView.Entities).HasRights("Global",ESecurityRights.CreateChild, null)
					);
		}
		#endregion
		#region Construction and Destruction
		public UsersModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region Static Population methods
		/// <summary>
		/// Removals run after base.RegisterActions, so they act on whatever the base call
		/// registered.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions();

			this.RedActions.AddSupportedAction("UserSecurityProfilesReport", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoUserSecurityProfilesReport));
			this.RedActions.AddSupportedAction("PurgeUserLog", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoPurgeUserLog));
			this.RedActions.AddSupportedAction("AuditTrailReport", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoAuditTrailReport));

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
		#endregion
		#region Action Options
		/// <summary>
		/// Runs after base.UpdateActions, so its settings for these three actions win. Each action
		/// is looked up only when ActionExists confirms it. Both reports are always enabled, while
		/// PurgeUserLog is enabled only for holders of global UserAdministration rights.
		/// </summary>
		public override void UpdateActions()
		{
			base.UpdateActions(); 
			if(this.ActionExists("UserSecurityProfilesReport")) 
			{
				RedActions["UserSecurityProfilesReport", this.ModuleActivator].Enabled = true;
			}

			if(this.ActionExists("AuditTrailReport")) 
			{
				RedActions["AuditTrailReport", this.ModuleActivator].Enabled = true;
			}

			if(this.ActionExists("PurgeUserLog")) 
			{
				if (RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.UserAdministration))
				{
					RedActions["PurgeUserLog", this.ModuleActivator].Enabled = true;
				}
				else
				{
					RedActions["PurgeUserLog", this.ModuleActivator].Enabled = false;
				}
			}
		}
		#endregion

		/// <summary>
		/// The audit trail form is shown modally, and any exception is caught and shown in a
		/// message box rather than propagated.
		/// </summary>
		protected void DoAuditTrailReport(object key, object sender, EventArgs e)
		{
			try
			{
				Alvavik.WinUIHybrid.Forms.FormAuditTrailReport formAuditTrailReport 
					= new Alvavik.WinUIHybrid.Forms.FormAuditTrailReport();
				formAuditTrailReport.ShowDialog();
			}
			catch(Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("User Security Profiles Report failed with the following error:"+
					Environment.NewLine + "[" + ex.Message + "]");
			}
		}

		protected void DoUserSecurityProfilesReport(object key, object sender, EventArgs e)
		{
			try
			{
				int[] primaryKeys = this.SelectedPrimaryKeyValues;
				if(this.SelectedRowsCount < 1) 
				{
					Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("No records selected for running a report");
				}

				// With exactly one row selected and more than one visible, the user chooses: Yes
				// swaps in every visible key, anything else keeps the single selected key. E.g. 1
				// selected of 40 visible, then Yes, gives 40 keys.
				if(this.SelectedRowsCount == 1 && this.AllVisiblePrimaryKeyValues.Length > 1) 
				{
					if(System.Windows.Forms.DialogResult.Yes == 
						Alvavik.WinUIHybrid.Forms.QuickForms.Sure("Do you want to run report for all visible records?  Otherwise will use current record only.")) 
					{
						primaryKeys = this.AllVisiblePrimaryKeyValues;
					}
				}

				// The report's own DataSet is filled in place before preview; an exception
				// anywhere in this block is caught and shown as a message.
				Alvavik.WinUIHybrid.Reports.UserSecurityProfilesReport3 report = 
					new Alvavik.WinUIHybrid.Reports.UserSecurityProfilesReport3();
				PopulateUserSecurityProfilesReportDataSet(report.DataSet, this.dataDirectoryInfo, primaryKeys);
				DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreview(report);
			}
			catch(Exception ex)
			{
				Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("User Security Profiles Report failed with the following error:"+
					Environment.NewLine + "[" + ex.Message + "]");
			}
		}
		/// <summary>
		/// Adds to data.UserSecurity one row per user per security record whose scope matches a
		/// scope candidate, then adds module rows tied to that row. Both loops are do-while guarded
		/// by RowCount &gt; 0, so an empty user set, or a user without security rows, adds nothing.
		/// The same data object that was passed in is returned.
		/// </summary>
		public static DataSet PopulateUserSecurityProfilesReportDataSet(Alvavik.BusinessHybrid.Security.DataSet_UserSecurityProfile2 data,  Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, int[] primaryKeys)
		{
			Alvavik.BusinessHybrid.Users users = new Alvavik.BusinessHybrid.Users();
			users.ConnectionString = dataDirectoryInfo.ConnectionString;
			users.LoadByPrimaryKeys(primaryKeys);
			Alvavik.BusinessHybrid.Security.DataSet_UserSecurityProfile2.UserSecurityRow row;
			if(users.RowCount>0) 
			{
				// Scope candidates are fetched once and reused for every user.
				Alvavik.BusinessHybrid.Security.SecurityScope[] securityScopes = Alvavik.BusinessHybrid.Security.SecurityScope.GetSecurityScopeCandidates();
				do 
				{
					Alvavik.BusinessHybrid.UserSecurity userSecurity = new Alvavik.BusinessHybrid.UserSecurity();
					userSecurity.ConnectionString = dataDirectoryInfo.ConnectionString;
					// A new UserSecurity is loaded for each user by user name, on the same
					// connection string as the user query.
					userSecurity.GetByUserName(users.s_UserName);
					if(userSecurity.RowCount>0) 
					{
						do 
						{
							string scopeName = GetSecurityScope(securityScopes, userSecurity.s_Scope);
							// A scope that matches no candidate comes back as an empty name, and
							// that security row is skipped.
							if(!Alvavik.SystemFramework.RedString.Empty(scopeName)) 
							{
								// These two calls run before the row is built from userSecurity's
								// properties, and AddModuleSecurityRows runs after, so the module
								// rows can be tied to the new row.
								Alvavik.WinUIHybrid.Controls.UserSecurityDetails.PopulateAdvancedPermissions(
									userSecurity, userSecurity.ModulePermissionsTable);
								userSecurity.GetModulePermissions(userSecurity.s_Tables);
								row = data.UserSecurity.AddUserSecurityRow(users.UserName, 
									scopeName, userSecurity.GeneralRightsString,
									userSecurity.s_Groups, userSecurity.s_Functions, userSecurity.DeacAdmin,
									userSecurity.Financial, userSecurity.Reports,
									userSecurity.LockedTables, userSecurity.ModifyAll, userSecurity.QuickEntry,
									userSecurity.PublicSearch, userSecurity.AuthorityTables, 
									userSecurity.ConservationLab, userSecurity.FieldHelp,
									userSecurity.ChangeLabels,userSecurity.Lexicon,
									users.UserFullName, users.UserType, userSecurity.Circulation, 
									userSecurity.ImportExport);
								userSecurity.AddModuleSecurityRows(data, row);
							}
						} while(userSecurity.MoveNext());
					}
				} while(users.MoveNext());

			}
			return data;
		}

		/// <summary>
		/// Compares names case-insensitively by uppercasing both and returns the matching scope's
		/// DisplayName; e.g. directoryName global matches a scope named Global. Returns
		/// string.Empty when nothing matches.
		/// </summary>
		private static string GetSecurityScope(Alvavik.BusinessHybrid.Security.SecurityScope[] securityScopes, string directoryName)
		{
			foreach(Alvavik.BusinessHybrid.Security.SecurityScope scope in securityScopes) 
			{
				if(scope.Name.ToUpper() == directoryName.ToUpper()) return scope.DisplayName;
			}
			return string.Empty;
		}

		protected void DoPurgeUserLog(object key, object sender, EventArgs e)
		{
			this.PurgeUserLog();
		}

		/// <summary>
		/// Show opens the purge form non-modally, so this returns at once while the form stays
		/// open.
		/// </summary>
		public void PurgeUserLog()
		{
			Alvavik.WinUIHybrid.Forms.FormPurgeUserLog purgeUserLog = 
				new Alvavik.WinUIHybrid.Forms.FormPurgeUserLog();
			purgeUserLog.Show();
		}
	}
}
