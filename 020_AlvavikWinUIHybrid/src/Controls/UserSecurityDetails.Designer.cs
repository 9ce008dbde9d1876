#region Namespace includes
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Security;
using DevExpress.XtraEditors.Controls;
#endregion
namespace Alvavik.WinUIHybrid.Controls
{
	public class UserSecurityDetails : RedViewBase
	{
		#region Class attributes
		public const int RadioValue_SystemDesigner = 0;
		public const int RadioValue_Special = 1;
		public const int RadioValue_DataEntry = 2;
		public const int RadioValue_Research = 3;
		public const int RadioValue_Custom = 4;

		#region form controls
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient2;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraEditors.Controls.ChangingEventHandler checkEditChanging;
        #endregion
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnModule;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
		private System.Windows.Forms.Label label1;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFull;
		private System.Windows.Forms.Label label2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModify;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdd;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelete;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderFinancial;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderAuthorityTables;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderReports;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderConservationLab;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderModifyAll;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderQuickEntry;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderPublicSearch;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderChangeLabels;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderLexicon;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderFieldHelp;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderLockedTables;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderDeacAdmin;
		private System.Windows.Forms.Label labelUsingAdvanced;
		private System.Windows.Forms.LinkLabel linkLabelUseDefaultPermissions;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCirculation;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderImportExport;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderMARCImport;

		private Alvavik.BusinessHybrid.UserSecurity userSecurity
		{
			get
			{
				if (Entities == null)
					return null;

				return ((Alvavik.BusinessHybrid.UserSecurity)Entities.SisterEntities["usersecurity"]);
			}
		}

        public void LoadUserControl(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
        {
            PopulateAdvancedPermissions();
            UpdateControls();
        }
		#endregion
        private Alvavik.BusinessHybrid.Security.SecurityScope currentSecurityScope;
        public Alvavik.BusinessHybrid.Security.SecurityScope CurrentSecurityScope 
        {
            get { return currentSecurityScope; }
            set { currentSecurityScope = value; }
        }

        public void LoadSecurityDetails()
        {
            PopulateAdvancedPermissions();
            UpdateControls();
        }

        private void AddCheckEditValueChangingEvents()
        {
            if (checkEditChanging == null)
                checkEditChanging = new DevExpress.XtraEditors.Controls.ChangingEventHandler(RightsCheckBox_EditValueChanging);

            if (redControlHolderAuthorityTables.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderAuthorityTables.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderAuthorityTables.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderLockedTables.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLockedTables.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLockedTables.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderDeacAdmin.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderDeacAdmin.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderDeacAdmin.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderFinancial.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFinancial.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFinancial.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderReports.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderReports.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderReports.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderConservationLab.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderConservationLab.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderConservationLab.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderFieldHelp.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFieldHelp.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFieldHelp.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderModifyAll.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderModifyAll.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderModifyAll.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderChangeLabels.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderChangeLabels.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderChangeLabels.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderQuickEntry.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderQuickEntry.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderQuickEntry.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderLexicon.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLexicon.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLexicon.MainControl).EditValueChanging += this.checkEditChanging;
            }

            if (redControlHolderPublicSearch.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderPublicSearch.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderPublicSearch.MainControl).EditValueChanging += this.checkEditChanging;
            }
            if (redControlHolderImportExport.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderImportExport.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderImportExport.MainControl).EditValueChanging += this.checkEditChanging;
            }
            if (redControlHolderMARCImport.MainControl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderMARCImport.MainControl).EditValueChanging -= this.checkEditChanging;
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderMARCImport.MainControl).EditValueChanging += this.checkEditChanging;
            }
            }
        public void ClearCheckEditValueChangingEvents()
        {
            if (checkEditChanging == null)
                checkEditChanging = new DevExpress.XtraEditors.Controls.ChangingEventHandler(RightsCheckBox_EditValueChanging);

            if (redControlHolderAuthorityTables.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderAuthorityTables.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderLockedTables.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLockedTables.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderDeacAdmin.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderDeacAdmin.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderFinancial.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFinancial.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderReports.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderReports.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderConservationLab.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderConservationLab.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderFieldHelp.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFieldHelp.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderModifyAll.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderModifyAll.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderChangeLabels.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderChangeLabels.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderQuickEntry.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderQuickEntry.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderLexicon.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLexicon.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderPublicSearch.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderPublicSearch.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderImportExport.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderImportExport.MainControl).EditValueChanging -= this.checkEditChanging;

            if (redControlHolderMARCImport.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderMARCImport.MainControl).EditValueChanging -= this.checkEditChanging;
        }

        public override void AddDataBindings()
        {
            base.AddDataBindings();
            AddCheckEditValueChangingEvents();
        }
        public override void ClearDataBindings()
        {
            base.ClearDataBindings();
            ClearCheckEditValueChangingEvents();
        }


		private void RightsCheckBox_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
            if (!(bool)e.NewValue && userSecurity.LostRightWillRequireGeneralRightsDemotion(((RedControlHolder)((DevExpress.XtraEditors.CheckEdit)sender).Parent).FieldName))
                if (OkToDemoteGeneralRights())
                {
                    DemoteGeneralRights();
                    BindDataControls();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
		}
	
		private void UpdateControls()
		{
			Enabled = ((userSecurity != null) && ((userSecurity.RowCount == 1) || (userSecurity.RowState() == DataRowState.Added)));
		}

        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);
            
            bool allowChanges = ((DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.NewOrChangeEntities) 
                || (DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.System) || 
                     (DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.ViewingAndCreatingNewViews));

            radioGroup1.Properties.ReadOnly = !allowChanges;
            gridView1.OptionsBehavior.Editable = allowChanges;
            linkLabelUseDefaultPermissions.Visible = allowChanges;
        }


        public bool ValidUserSecurityRow
        {
            get 
            { 
                return ((userSecurity.RowCount > 0 || userSecurity.RowState() == DataRowState.Added) 
                    && (userSecurity.Scope.ToUpper() == CurrentSecurityScope.Name.ToUpper()));
            }
        }
       
		public override void BindDataControls()
		{
            base.BindDataControls();
			bindingData = true;
            try
            {
                //Rare occasion when no Security Users
                if ((Entities.MasterEntity.RowCount == 0 && Entities.MasterEntity.RowState() != DataRowState.Added) || !ValidUserSecurityRow)
                    return;

                PopulateAdvancedPermissions();
                int itemIndex = 0;

                DevExpress.XtraEditors.Controls.RadioGroupItem item;
                item = this.radioGroup1.Properties.Items.GetItemByValue(RadioValue_SystemDesigner);

                if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights("Global", Alvavik.BusinessHybrid.Security.ESecurityRights.SysMaint) || 
                    (Entities.MasterEntity.RowState() != DataRowState.Added && ((Alvavik.BusinessHybrid.Entities.UsersEntities)Entities).HasRights(this.dataDirectoryInfo.Name, Alvavik.BusinessHybrid.Security.ESecurityRights.SysMaint)))
                {
                    if (item == null)
                        this.radioGroup1.Properties.Items.Insert(itemIndex, new DevExpress.XtraEditors.Controls.RadioGroupItem(RadioValue_SystemDesigner, "System Designer"));
                }
                else if (item != null)
                    this.radioGroup1.Properties.Items.Remove(item);

                this.radioGroup1.EditValue = userSecurity.GeneralRights;
                userSecurity.GetModulePermissions();
                OnlyShowAppropriateModules();
                CheckForUsingAdvancedPermissions();

                ManuallyBindCheckBoxes();
            }
            catch (Exception ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }
            finally
            {
                bindingData = false;
            }
		}

        private void OnlyShowAppropriateModules()
        {
            if (userSecurity == null || modulePermissions == null || modulePermissions.DefaultView == null 
                || (userSecurity.RowCount == 0 && userSecurity.RowState() != DataRowState.Added))
                return;

            if (userSecurity.Scope.ToLower() == "Global".ToLower())
            {
                modulePermissions.DefaultView.RowFilter = "";
                return;
            }
            Alvavik.BusinessHybrid.DataDirectoryInfo directoryInfo = ApplicationFramework.ModuleInfoCollection.Instance[userSecurity.Scope].DataDirectory;

            string byteStyle = directoryInfo.CollectionStyle.ToString() + ",";
            string subByteStyle = directoryInfo.CustomCollectionSubStyle.ToString() + ",";

            modulePermissions.DefaultView.RowFilter = "CollectionStyles like '%" + byteStyle + "%' and CustomCollectionSubStyles like '%" + subByteStyle + "%'";
        }

        void ManuallyBindCheckBoxes()
        {
            if (userSecurity.RowCount == 0 && userSecurity.RowState() != DataRowState.Added)
                return;
            if (redControlHolderChangeLabels.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderChangeLabels.MainControl).Checked = userSecurity.ChangeLabels;
            if (redControlHolderDeacAdmin.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderDeacAdmin.MainControl).Checked = userSecurity.DeacAdmin;
            if (redControlHolderLockedTables.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLockedTables.MainControl).Checked = userSecurity.LockedTables;
            if (redControlHolderModifyAll.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderModifyAll.MainControl).Checked = userSecurity.ModifyAll;
            if (redControlHolderQuickEntry.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderQuickEntry.MainControl).Checked = userSecurity.QuickEntry;
            if (redControlHolderFieldHelp.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderFieldHelp.MainControl).Checked = userSecurity.FieldHelp;
            if (redControlHolderLexicon.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderLexicon.MainControl).Checked = userSecurity.Lexicon;
            if (redControlHolderCirculation.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderCirculation.MainControl).Checked = userSecurity.Circulation;
            if (redControlHolderConservationLab.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderConservationLab.MainControl).Checked = (userSecurity as Alvavik.BusinessHybrid.UserSecurity).ConservationLab;
            if (redControlHolderImportExport.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderImportExport.MainControl).Checked = (userSecurity as Alvavik.BusinessHybrid.UserSecurity).ImportExport;
            if (redControlHolderMARCImport.MainControl is DevExpress.XtraEditors.CheckEdit)
                ((DevExpress.XtraEditors.CheckEdit)redControlHolderMARCImport.MainControl).Checked = (userSecurity as Alvavik.BusinessHybrid.UserSecurity).MARCImport;
        }

        System.Data.DataTable modulePermissions
        {
            get
            {
                if (userSecurity == null)
                    return null;

                return userSecurity.ModulePermissionsTable;
            }
        }
		private void PopulateAdvancedPermissions()
		{
			if ((userSecurity == null) || (modulePermissions == null) || (modulePermissions.Rows.Count > 0) 
                || (userSecurity.RowCount == 0 && userSecurity.RowState() != DataRowState.Added))
				return;

			foreach (Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo in Alvavik.BusinessHybrid.SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
                AddDirectoryModules(Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.Instance[dataDirectoryInfo.Name]);
			}
			modulePermissions.DefaultView.Sort = "Module";
			gridControl1.DataSource = modulePermissions.DefaultView;
			this.gridView1.Columns["Full"].RealColumnEdit.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.UserSecurityDetails_EditValueChanging);
			this.gridView1.Columns["Full"].RealColumnEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.UserSecurityDetails_EditValueChanging);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);

		}
        public static void PopulateAdvancedPermissions(Alvavik.BusinessHybrid.UserSecurity userSecurity, System.Data.DataTable modulePermissions)
        {
            if ((userSecurity == null) || (modulePermissions == null) || (modulePermissions.Rows.Count > 0) 
                || (userSecurity.RowCount == 0 && userSecurity.RowState() != DataRowState.Added))
                return;

            foreach (Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo in Alvavik.BusinessHybrid.SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
            {
                if (dataDirectoryInfo.DatabaseStatus != Alvavik.BusinessHybrid.DatabaseStatus.Online)
                    continue;
                AddDirectoryModules(Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.Instance[dataDirectoryInfo.Name], userSecurity, modulePermissions);
            }
        }
        void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            userSecurity.SetModulePermissions();
        }
		bool handlingCellChange = false;

		private void UserSecurityDetails_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (handlingCellChange || BindingData)
				return;

			handlingCellChange = true;
			bool demote = false;
			try
			{
				if (gridView1.FocusedColumn.FieldName == "Full")
				{
					if (!((bool)e.NewValue))
						if (userSecurity.ChangeWillRequireGeneralRightsDemotion((string)((DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle))["MasterTable"], true))
						{
							demote = OkToDemoteGeneralRights();
							if (!demote)
							{
								e.Cancel = true;
								return;
							}
						}
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["View"], e.NewValue);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Modify"], e.NewValue);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Add"], e.NewValue);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Delete"], e.NewValue);
				}
				else
					if (gridView1.FocusedColumn.FieldName == "View" || gridView1.FocusedColumn.FieldName == "Modify" || gridView1.FocusedColumn.FieldName == "Add" || gridView1.FocusedColumn.FieldName == "Delete")
					{
						if (!((bool)e.NewValue))
							if (userSecurity.ChangeWillRequireGeneralRightsDemotion((string)((DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle))["MasterTable"], gridView1.FocusedColumn.FieldName == "View"))
							{
								demote = OkToDemoteGeneralRights();
								if (!demote)
								{
									e.Cancel = true;
									return;
								}
							}
						bool fm = (gridView1.FocusedColumn.FieldName == "Modify" ? (bool)e.NewValue : (bool)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Modify"]));
						bool fa = (gridView1.FocusedColumn.FieldName == "Add" ? (bool)e.NewValue : (bool)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Add"]));
						bool fd = (gridView1.FocusedColumn.FieldName == "Delete" ? (bool)e.NewValue : (bool)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Delete"]));
						bool fv;
						if (gridView1.FocusedColumn.FieldName == "View")
							fv = (bool)e.NewValue;
						else
							fv = (bool)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["View"]);

						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Full"], (fm && fa && fd ? true : false));
					}
			}
			catch { }
			finally
			{
				handlingCellChange = false;
				if (demote)
					DemoteGeneralRights();
			}
		}

		private void DemoteGeneralRights()
		{
			demotingGeneralRights = true;
			radioGroup1.EditValue = RadioValue_Custom;
			demotingGeneralRights = false;
		}

		private bool OkToDemoteGeneralRights()
		{
            string Generalrightsname = radioGroup1.Properties.Items.GetItemByValue(userSecurity.GeneralRights).ToString();
            return (Alvavik.WinUIHybrid.Forms.QuickForms.Sure("This change conflicts with " + "'" + "[" +
                Generalrightsname+ "]' rights.  Do you want to change from '" + "[" + Generalrightsname + "]' to 'Custom' rights and continue with this change?") == System.Windows.Forms.DialogResult.Yes);
		}
        private void AddDirectoryModules(Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoBase directoryInfo)
        {
            AddDirectoryModules(directoryInfo, userSecurity, modulePermissions);
        }
		public static void AddDirectoryModules(Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoBase directoryInfo, Alvavik.BusinessHybrid.UserSecurity userSecurity, System.Data.DataTable modulePermissions)
		{
			if (directoryInfo == null)
				return;

            string chosenByteStyle = directoryInfo.DataDirectory.CollectionStyle.ToString() + ",";
            string chosenSubByteStyle = directoryInfo.DataDirectory.CustomCollectionSubStyle.ToString() + ",";
			foreach (Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoBase moduleInfoBase in directoryInfo.ChildrenModuleInfoCollection)
			{
                if (moduleInfoBase is Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.SecurityUsers
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.SecurityDefaults 
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.SecurityRoles 
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.SQLFields
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.FormLookAndFeel
                    && moduleInfoBase.ModuleName != Alvavik.BusinessHybrid.ModuleNames.RemoteBorrowersSecurity)
				{
                    if (userSecurity != null)
                    {
                        System.Data.DataRow foundRow = modulePermissions.DefaultView.Table.Rows.Find(((Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo)moduleInfoBase).MasterEntityTableName);
                        if (foundRow != null)
                        {
                            if (foundRow["Module"].ToString().IndexOf(moduleInfoBase.Caption) == -1)
                                foundRow["Module"] = foundRow["Module"].ToString() + ", " + moduleInfoBase.Caption;
                            if (!foundRow["CollectionStyles"].ToString().Contains(chosenByteStyle))
                                foundRow["CollectionStyles"] = foundRow["CollectionStyles"].ToString() + chosenByteStyle;
                            if (!foundRow["CustomCollectionSubStyles"].ToString().Contains(chosenSubByteStyle))
                                foundRow["CustomCollectionSubStyles"] = foundRow["CustomCollectionSubStyles"].ToString() + chosenSubByteStyle;
                        }
                        else//rare occasion that we have a module we don't have security for, i.e. new enhancement
                            modulePermissions.Rows.Add(
                                new object[] { ((Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo)moduleInfoBase).MasterEntityTableName, 
                                    Alvavik.WinUIHybrid.MainGlyphLists.Glyphs.SmallImages.Images[moduleInfoBase.ImageIndex], 
                                    moduleInfoBase.Caption, false, false, false, false, false, chosenByteStyle, chosenSubByteStyle });
                    }
                    else//rare occasion of being passed in null user security the system wants to load (new directory most likely first install of module)
                        modulePermissions.Rows.Add(
                            new object[] { ((Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo)moduleInfoBase).MasterEntityTableName, 
                                Alvavik.WinUIHybrid.MainGlyphLists.Glyphs.SmallImages.Images[moduleInfoBase.ImageIndex], 
                                moduleInfoBase.Caption, false, false, false, false, false, chosenByteStyle, chosenSubByteStyle });
				}
			}
		}

		public UserSecurityDetails()
		{
			InitializeComponent();
			radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
		}

		private bool demotingGeneralRights = false;

		private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.BindingData)
				return;
			userSecurity.SetModulePermissions();
			userSecurity.GeneralRights = (int)radioGroup1.EditValue;
			if (!demotingGeneralRights)
				BindDataControls();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolderImportExport = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderCirculation = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.linkLabelUseDefaultPermissions = new System.Windows.Forms.LinkLabel();
            this.labelUsingAdvanced = new System.Windows.Forms.Label();
            this.redControlHolderDeacAdmin = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderAuthorityTables = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderReports = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderConservationLab = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderModifyAll = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderQuickEntry = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderPublicSearch = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderChangeLabels = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderLexicon = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderFieldHelp = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderLockedTables = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderFinancial = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label2 = new System.Windows.Forms.Label();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label1 = new System.Windows.Forms.Label();
            this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.categoryHeaderDoubleGradient2 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.redControlHolderMARCImport = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(692, 415);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.redControlHolderMARCImport);
            this.xtraTabPage1.Controls.Add(this.redControlHolderImportExport);
            this.xtraTabPage1.Controls.Add(this.redControlHolderCirculation);
            this.xtraTabPage1.Controls.Add(this.linkLabelUseDefaultPermissions);
            this.xtraTabPage1.Controls.Add(this.labelUsingAdvanced);
            this.xtraTabPage1.Controls.Add(this.redControlHolderDeacAdmin);
            this.xtraTabPage1.Controls.Add(this.redControlHolderAuthorityTables);
            this.xtraTabPage1.Controls.Add(this.redControlHolderReports);
            this.xtraTabPage1.Controls.Add(this.redControlHolderConservationLab);
            this.xtraTabPage1.Controls.Add(this.redControlHolderModifyAll);
            this.xtraTabPage1.Controls.Add(this.redControlHolderQuickEntry);
            this.xtraTabPage1.Controls.Add(this.redControlHolderPublicSearch);
            this.xtraTabPage1.Controls.Add(this.redControlHolderChangeLabels);
            this.xtraTabPage1.Controls.Add(this.redControlHolderLexicon);
            this.xtraTabPage1.Controls.Add(this.redControlHolderFieldHelp);
            this.xtraTabPage1.Controls.Add(this.redControlHolderLockedTables);
            this.xtraTabPage1.Controls.Add(this.redControlHolderFinancial);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.doubleGradiantLine2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.radioGroup1);
            this.xtraTabPage1.Controls.Add(this.categoryHeaderDoubleGradient2);
            this.xtraTabPage1.Controls.Add(this.categoryHeaderDoubleGradient1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(686, 387);
            this.xtraTabPage1.Text = "Security Permissions";
            // 
            // redControlHolderImportExport
            // 
            this.redControlHolderImportExport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderImportExport.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderImportExport.Appearance.Options.UseBackColor = true;
            this.redControlHolderImportExport.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderImportExport, "ImportExport");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderImportExport, "USERSECURITY");
            this.redControlHolderImportExport.CarryOver = false;
            this.redControlHolderImportExport.CarryOverFromParent = false;
            this.redControlHolderImportExport.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderImportExport.DataDirectoryInfo = null;
            this.redControlHolderImportExport.FieldMetadata = null;
            this.redControlHolderImportExport.FieldName = "ImportExport";
            this.redControlHolderImportExport.Lexicon = null;
            this.redControlHolderImportExport.Location = new System.Drawing.Point(464, 181);
            this.redControlHolderImportExport.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderImportExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderImportExport.Name = "redControlHolderImportExport";
            this.redControlHolderImportExport.OverRideAuthority = "";
            this.redControlHolderImportExport.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderImportExport.ParentTerm = null;
            this.redControlHolderImportExport.ReadOnly = false;
            this.redControlHolderImportExport.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderImportExport.TabIndex = 40;
            this.redControlHolderImportExport.TableName = "USERSECURITY";
            // 
            // redControlHolderCirculation
            // 
            this.redControlHolderCirculation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCirculation.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderCirculation.Appearance.Options.UseBackColor = true;
            this.redControlHolderCirculation.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCirculation, "CIRCULATION");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCirculation, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderCirculation, false);
            this.redControlHolderCirculation.CarryOver = false;
            this.redControlHolderCirculation.CarryOverFromParent = false;
            this.redControlHolderCirculation.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderCirculation.DataDirectoryInfo = null;
            this.redControlHolderCirculation.FieldMetadata = null;
            this.redControlHolderCirculation.FieldName = "CIRCULATION";
            this.redControlHolderCirculation.Lexicon = null;
            this.redControlHolderCirculation.Location = new System.Drawing.Point(259, 277);
            this.redControlHolderCirculation.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCirculation.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCirculation.Name = "redControlHolderCirculation";
            this.redControlHolderCirculation.OverRideAuthority = "";
            this.redControlHolderCirculation.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderCirculation.ParentTerm = null;
            this.redControlHolderCirculation.ReadOnly = false;
            this.redControlHolderCirculation.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderCirculation.TabIndex = 39;
            this.redControlHolderCirculation.TableName = "USERSECURITY";
            // 
            // linkLabelUseDefaultPermissions
            // 
            this.linkLabelUseDefaultPermissions.AutoSize = true;
            this.linkLabelUseDefaultPermissions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelUseDefaultPermissions.Location = new System.Drawing.Point(256, 89);
            this.linkLabelUseDefaultPermissions.Name = "linkLabelUseDefaultPermissions";
            this.linkLabelUseDefaultPermissions.Size = new System.Drawing.Size(244, 13);
            this.linkLabelUseDefaultPermissions.TabIndex = 38;
            this.linkLabelUseDefaultPermissions.TabStop = true;
            this.linkLabelUseDefaultPermissions.Text = "Use default permissions for selected general right";
            this.linkLabelUseDefaultPermissions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUseDefaultPermissions_LinkClicked);
            // 
            // labelUsingAdvanced
            // 
            this.labelUsingAdvanced.AutoSize = true;
            this.labelUsingAdvanced.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsingAdvanced.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelUsingAdvanced.Location = new System.Drawing.Point(256, 111);
            this.labelUsingAdvanced.Name = "labelUsingAdvanced";
            this.labelUsingAdvanced.Size = new System.Drawing.Size(225, 13);
            this.labelUsingAdvanced.TabIndex = 37;
            this.labelUsingAdvanced.Text = "* Using Advanced Module Permissions";
            // 
            // redControlHolderDeacAdmin
            // 
            this.redControlHolderDeacAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderDeacAdmin.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderDeacAdmin.Appearance.Options.UseBackColor = true;
            this.redControlHolderDeacAdmin.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderDeacAdmin, "DEACADMIN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderDeacAdmin, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderDeacAdmin, false);
            this.redControlHolderDeacAdmin.CarryOver = false;
            this.redControlHolderDeacAdmin.CarryOverFromParent = false;
            this.redControlHolderDeacAdmin.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderDeacAdmin.DataDirectoryInfo = null;
            this.redControlHolderDeacAdmin.FieldMetadata = null;
            this.redControlHolderDeacAdmin.FieldName = "DEACADMIN";
            this.redControlHolderDeacAdmin.Lexicon = null;
            this.redControlHolderDeacAdmin.Location = new System.Drawing.Point(259, 42);
            this.redControlHolderDeacAdmin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderDeacAdmin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderDeacAdmin.Name = "redControlHolderDeacAdmin";
            this.redControlHolderDeacAdmin.OverRideAuthority = "";
            this.redControlHolderDeacAdmin.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderDeacAdmin.ParentTerm = null;
            this.redControlHolderDeacAdmin.ReadOnly = false;
            this.redControlHolderDeacAdmin.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderDeacAdmin.TabIndex = 1;
            this.redControlHolderDeacAdmin.TableName = "USERSECURITY";
            // 
            // redControlHolderAuthorityTables
            // 
            this.redControlHolderAuthorityTables.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAuthorityTables.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderAuthorityTables.Appearance.Options.UseBackColor = true;
            this.redControlHolderAuthorityTables.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAuthorityTables, "AUTHORITYTABLES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAuthorityTables, "USERSECURITY");
            this.redControlHolderAuthorityTables.CarryOver = false;
            this.redControlHolderAuthorityTables.CarryOverFromParent = false;
            this.redControlHolderAuthorityTables.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderAuthorityTables.DataDirectoryInfo = null;
            this.redControlHolderAuthorityTables.FieldMetadata = null;
            this.redControlHolderAuthorityTables.FieldName = "AUTHORITYTABLES";
            this.redControlHolderAuthorityTables.Lexicon = null;
            this.redControlHolderAuthorityTables.Location = new System.Drawing.Point(259, 181);
            this.redControlHolderAuthorityTables.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAuthorityTables.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAuthorityTables.Name = "redControlHolderAuthorityTables";
            this.redControlHolderAuthorityTables.OverRideAuthority = "";
            this.redControlHolderAuthorityTables.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderAuthorityTables.ParentTerm = null;
            this.redControlHolderAuthorityTables.ReadOnly = false;
            this.redControlHolderAuthorityTables.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderAuthorityTables.TabIndex = 3;
            this.redControlHolderAuthorityTables.TableName = "USERSECURITY";
            // 
            // redControlHolderReports
            // 
            this.redControlHolderReports.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderReports.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderReports.Appearance.Options.UseBackColor = true;
            this.redControlHolderReports.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderReports, "REPORTS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderReports, "USERSECURITY");
            this.redControlHolderReports.CarryOver = false;
            this.redControlHolderReports.CarryOverFromParent = false;
            this.redControlHolderReports.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderReports.DataDirectoryInfo = null;
            this.redControlHolderReports.FieldMetadata = null;
            this.redControlHolderReports.FieldName = "REPORTS";
            this.redControlHolderReports.Lexicon = null;
            this.redControlHolderReports.Location = new System.Drawing.Point(28, 205);
            this.redControlHolderReports.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderReports.Name = "redControlHolderReports";
            this.redControlHolderReports.OverRideAuthority = "";
            this.redControlHolderReports.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderReports.ParentTerm = null;
            this.redControlHolderReports.ReadOnly = false;
            this.redControlHolderReports.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderReports.TabIndex = 4;
            this.redControlHolderReports.TableName = "USERSECURITY";
            // 
            // redControlHolderConservationLab
            // 
            this.redControlHolderConservationLab.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderConservationLab.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderConservationLab.Appearance.Options.UseBackColor = true;
            this.redControlHolderConservationLab.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderConservationLab, "CONSERVATIONLAB");
            this.redDataBinding1.SetBindingFlag(this.redControlHolderConservationLab, false);
            this.redDataBinding1.SetBindingTableName(this.redControlHolderConservationLab, "USERSECURITY");
            this.redControlHolderConservationLab.CarryOver = false;
            this.redControlHolderConservationLab.CarryOverFromParent = false;
            this.redControlHolderConservationLab.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderConservationLab.DataDirectoryInfo = null;
            this.redControlHolderConservationLab.FieldMetadata = null;
            this.redControlHolderConservationLab.FieldName = "CONSERVATIONLAB";
            this.redControlHolderConservationLab.Lexicon = null;
            this.redControlHolderConservationLab.Location = new System.Drawing.Point(259, 300);
            this.redControlHolderConservationLab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderConservationLab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderConservationLab.Name = "redControlHolderConservationLab";
            this.redControlHolderConservationLab.OverRideAuthority = "";
            this.redControlHolderConservationLab.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderConservationLab.ParentTerm = null;
            this.redControlHolderConservationLab.ReadOnly = false;
            this.redControlHolderConservationLab.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderConservationLab.TabIndex = 5;
            this.redControlHolderConservationLab.TableName = "USERSECURITY";
            this.redControlHolderConservationLab.Visible = false;
            // 
            // redControlHolderModifyAll
            // 
            this.redControlHolderModifyAll.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderModifyAll.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderModifyAll.Appearance.Options.UseBackColor = true;
            this.redControlHolderModifyAll.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderModifyAll, "MODIFYALL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderModifyAll, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderModifyAll, false);
            this.redControlHolderModifyAll.CarryOver = false;
            this.redControlHolderModifyAll.CarryOverFromParent = false;
            this.redControlHolderModifyAll.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderModifyAll.DataDirectoryInfo = null;
            this.redControlHolderModifyAll.FieldMetadata = null;
            this.redControlHolderModifyAll.FieldName = "MODIFYALL";
            this.redControlHolderModifyAll.Lexicon = null;
            this.redControlHolderModifyAll.Location = new System.Drawing.Point(28, 253);
            this.redControlHolderModifyAll.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderModifyAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderModifyAll.Name = "redControlHolderModifyAll";
            this.redControlHolderModifyAll.OverRideAuthority = "";
            this.redControlHolderModifyAll.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderModifyAll.ParentTerm = null;
            this.redControlHolderModifyAll.ReadOnly = false;
            this.redControlHolderModifyAll.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderModifyAll.TabIndex = 8;
            this.redControlHolderModifyAll.TableName = "USERSECURITY";
            // 
            // redControlHolderQuickEntry
            // 
            this.redControlHolderQuickEntry.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderQuickEntry.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderQuickEntry.Appearance.Options.UseBackColor = true;
            this.redControlHolderQuickEntry.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderQuickEntry, "QUICKENTRY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderQuickEntry, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderQuickEntry, false);
            this.redControlHolderQuickEntry.CarryOver = false;
            this.redControlHolderQuickEntry.CarryOverFromParent = false;
            this.redControlHolderQuickEntry.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderQuickEntry.DataDirectoryInfo = null;
            this.redControlHolderQuickEntry.FieldMetadata = null;
            this.redControlHolderQuickEntry.FieldName = "QUICKENTRY";
            this.redControlHolderQuickEntry.Lexicon = null;
            this.redControlHolderQuickEntry.Location = new System.Drawing.Point(28, 277);
            this.redControlHolderQuickEntry.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderQuickEntry.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderQuickEntry.Name = "redControlHolderQuickEntry";
            this.redControlHolderQuickEntry.OverRideAuthority = "";
            this.redControlHolderQuickEntry.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderQuickEntry.ParentTerm = null;
            this.redControlHolderQuickEntry.ReadOnly = false;
            this.redControlHolderQuickEntry.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderQuickEntry.TabIndex = 10;
            this.redControlHolderQuickEntry.TableName = "USERSECURITY";
            // 
            // redControlHolderPublicSearch
            // 
            this.redControlHolderPublicSearch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderPublicSearch.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderPublicSearch.Appearance.Options.UseBackColor = true;
            this.redControlHolderPublicSearch.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderPublicSearch, "PUBLICSEARCH");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderPublicSearch, "USERSECURITY");
            this.redControlHolderPublicSearch.CarryOver = false;
            this.redControlHolderPublicSearch.CarryOverFromParent = false;
            this.redControlHolderPublicSearch.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderPublicSearch.DataDirectoryInfo = null;
            this.redControlHolderPublicSearch.FieldMetadata = null;
            this.redControlHolderPublicSearch.FieldName = "PUBLICSEARCH";
            this.redControlHolderPublicSearch.Lexicon = null;
            this.redControlHolderPublicSearch.Location = new System.Drawing.Point(28, 301);
            this.redControlHolderPublicSearch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderPublicSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderPublicSearch.Name = "redControlHolderPublicSearch";
            this.redControlHolderPublicSearch.OverRideAuthority = "";
            this.redControlHolderPublicSearch.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderPublicSearch.ParentTerm = null;
            this.redControlHolderPublicSearch.ReadOnly = false;
            this.redControlHolderPublicSearch.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderPublicSearch.TabIndex = 12;
            this.redControlHolderPublicSearch.TableName = "USERSECURITY";
            // 
            // redControlHolderChangeLabels
            // 
            this.redControlHolderChangeLabels.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderChangeLabels.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderChangeLabels.Appearance.Options.UseBackColor = true;
            this.redControlHolderChangeLabels.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderChangeLabels, "CHANGELABELS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderChangeLabels, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderChangeLabels, false);
            this.redControlHolderChangeLabels.CarryOver = false;
            this.redControlHolderChangeLabels.CarryOverFromParent = false;
            this.redControlHolderChangeLabels.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderChangeLabels.DataDirectoryInfo = null;
            this.redControlHolderChangeLabels.FieldMetadata = null;
            this.redControlHolderChangeLabels.FieldName = "CHANGELABELS";
            this.redControlHolderChangeLabels.Lexicon = null;
            this.redControlHolderChangeLabels.Location = new System.Drawing.Point(259, 253);
            this.redControlHolderChangeLabels.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderChangeLabels.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderChangeLabels.Name = "redControlHolderChangeLabels";
            this.redControlHolderChangeLabels.OverRideAuthority = "";
            this.redControlHolderChangeLabels.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderChangeLabels.ParentTerm = null;
            this.redControlHolderChangeLabels.ReadOnly = false;
            this.redControlHolderChangeLabels.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderChangeLabels.TabIndex = 9;
            this.redControlHolderChangeLabels.TableName = "USERSECURITY";
            // 
            // redControlHolderLexicon
            // 
            this.redControlHolderLexicon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLexicon.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderLexicon.Appearance.Options.UseBackColor = true;
            this.redControlHolderLexicon.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLexicon, "LEXICON");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLexicon, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderLexicon, false);
            this.redControlHolderLexicon.CarryOver = false;
            this.redControlHolderLexicon.CarryOverFromParent = false;
            this.redControlHolderLexicon.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderLexicon.DataDirectoryInfo = null;
            this.redControlHolderLexicon.FieldMetadata = null;
            this.redControlHolderLexicon.FieldName = "LEXICON";
            this.redControlHolderLexicon.Lexicon = null;
            this.redControlHolderLexicon.Location = new System.Drawing.Point(259, 205);
            this.redControlHolderLexicon.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLexicon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLexicon.Name = "redControlHolderLexicon";
            this.redControlHolderLexicon.OverRideAuthority = "";
            this.redControlHolderLexicon.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderLexicon.ParentTerm = null;
            this.redControlHolderLexicon.ReadOnly = false;
            this.redControlHolderLexicon.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderLexicon.TabIndex = 11;
            this.redControlHolderLexicon.TableName = "USERSECURITY";
            // 
            // redControlHolderFieldHelp
            // 
            this.redControlHolderFieldHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFieldHelp.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderFieldHelp.Appearance.Options.UseBackColor = true;
            this.redControlHolderFieldHelp.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldHelp, "FIELDHELP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldHelp, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderFieldHelp, false);
            this.redControlHolderFieldHelp.CarryOver = false;
            this.redControlHolderFieldHelp.CarryOverFromParent = false;
            this.redControlHolderFieldHelp.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderFieldHelp.DataDirectoryInfo = null;
            this.redControlHolderFieldHelp.FieldMetadata = null;
            this.redControlHolderFieldHelp.FieldName = "FIELDHELP";
            this.redControlHolderFieldHelp.Lexicon = null;
            this.redControlHolderFieldHelp.Location = new System.Drawing.Point(259, 229);
            this.redControlHolderFieldHelp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFieldHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFieldHelp.Name = "redControlHolderFieldHelp";
            this.redControlHolderFieldHelp.OverRideAuthority = "";
            this.redControlHolderFieldHelp.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderFieldHelp.ParentTerm = null;
            this.redControlHolderFieldHelp.ReadOnly = false;
            this.redControlHolderFieldHelp.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderFieldHelp.TabIndex = 7;
            this.redControlHolderFieldHelp.TableName = "USERSECURITY";
            // 
            // redControlHolderLockedTables
            // 
            this.redControlHolderLockedTables.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLockedTables.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderLockedTables.Appearance.Options.UseBackColor = true;
            this.redControlHolderLockedTables.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLockedTables, "LOCKEDTABLES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLockedTables, "USERSECURITY");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderLockedTables, false);
            this.redControlHolderLockedTables.CarryOver = false;
            this.redControlHolderLockedTables.CarryOverFromParent = false;
            this.redControlHolderLockedTables.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderLockedTables.DataDirectoryInfo = null;
            this.redControlHolderLockedTables.FieldMetadata = null;
            this.redControlHolderLockedTables.FieldName = "LOCKEDTABLES";
            this.redControlHolderLockedTables.Lexicon = null;
            this.redControlHolderLockedTables.Location = new System.Drawing.Point(28, 229);
            this.redControlHolderLockedTables.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLockedTables.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLockedTables.Name = "redControlHolderLockedTables";
            this.redControlHolderLockedTables.OverRideAuthority = "";
            this.redControlHolderLockedTables.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderLockedTables.ParentTerm = null;
            this.redControlHolderLockedTables.ReadOnly = false;
            this.redControlHolderLockedTables.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderLockedTables.TabIndex = 6;
            this.redControlHolderLockedTables.TableName = "USERSECURITY";
            // 
            // redControlHolderFinancial
            // 
            this.redControlHolderFinancial.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFinancial.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderFinancial.Appearance.Options.UseBackColor = true;
            this.redControlHolderFinancial.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFinancial, "FINANCIAL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFinancial, "USERSECURITY");
            this.redControlHolderFinancial.CarryOver = false;
            this.redControlHolderFinancial.CarryOverFromParent = false;
            this.redControlHolderFinancial.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderFinancial.DataDirectoryInfo = null;
            this.redControlHolderFinancial.FieldMetadata = null;
            this.redControlHolderFinancial.FieldName = "FINANCIAL";
            this.redControlHolderFinancial.Lexicon = null;
            this.redControlHolderFinancial.Location = new System.Drawing.Point(28, 181);
            this.redControlHolderFinancial.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFinancial.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFinancial.Name = "redControlHolderFinancial";
            this.redControlHolderFinancial.OverRideAuthority = "";
            this.redControlHolderFinancial.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderFinancial.ParentTerm = null;
            this.redControlHolderFinancial.ReadOnly = false;
            this.redControlHolderFinancial.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderFinancial.TabIndex = 2;
            this.redControlHolderFinancial.TableName = "USERSECURITY";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 363);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Functions";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "FUNCTIONS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "USERSECURITY");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "FUNCTIONS";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(108, 360);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(572, 20);
            this.redControlHolder2.TabIndex = 14;
            this.redControlHolder2.TableName = "USERSECURITY";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 337);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Groups";
            // 
            // doubleGradiantLine2
            // 
            this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine2.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine2.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.Location = new System.Drawing.Point(11, 324);
            this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine2.Name = "doubleGradiantLine2";
            this.doubleGradiantLine2.Size = new System.Drawing.Size(669, 10);
            this.doubleGradiantLine2.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.TabIndex = 21;
            this.doubleGradiantLine2.TabStop = false;
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "GROUPS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "USERSECURITY");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "GROUPS";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(108, 334);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(572, 20);
            this.redControlHolder1.TabIndex = 13;
            this.redControlHolder1.TableName = "USERSECURITY";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(23, 42);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "System Designer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Administrator (Special Functions)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Data Entry"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Research"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Custom")});
            this.radioGroup1.Size = new System.Drawing.Size(219, 94);
            this.radioGroup1.TabIndex = 0;
            // 
            // categoryHeaderDoubleGradient2
            // 
            this.categoryHeaderDoubleGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient2.Caption = "Specific Rights";
            this.categoryHeaderDoubleGradient2.Image = null;
            this.categoryHeaderDoubleGradient2.Location = new System.Drawing.Point(8, 142);
            this.categoryHeaderDoubleGradient2.Name = "categoryHeaderDoubleGradient2";
            this.categoryHeaderDoubleGradient2.ShowImage = false;
            this.categoryHeaderDoubleGradient2.Size = new System.Drawing.Size(680, 33);
            this.categoryHeaderDoubleGradient2.TabIndex = 17;
            this.categoryHeaderDoubleGradient2.TabStop = false;
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient1.Caption = "General Rights";
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(8, 3);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(680, 33);
            this.categoryHeaderDoubleGradient1.TabIndex = 0;
            this.categoryHeaderDoubleGradient1.TabStop = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(686, 387);
            this.xtraTabPage2.Text = "Advanced Module Permissions";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(686, 387);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnModule,
            this.gridColumnFull,
            this.gridColumnView,
            this.gridColumnModify,
            this.gridColumnAdd,
            this.gridColumnDelete});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnImage.FieldName = "Image";
            this.gridColumnImage.MinWidth = 16;
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.AllowEdit = false;
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.OptionsColumn.ReadOnly = true;
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnModule
            // 
            this.gridColumnModule.Caption = "Module";
            this.gridColumnModule.FieldName = "Module";
            this.gridColumnModule.Name = "gridColumnModule";
            this.gridColumnModule.OptionsColumn.ReadOnly = true;
            this.gridColumnModule.Visible = true;
            this.gridColumnModule.VisibleIndex = 1;
            this.gridColumnModule.Width = 245;
            // 
            // gridColumnFull
            // 
            this.gridColumnFull.Caption = "Full";
            this.gridColumnFull.FieldName = "Full";
            this.gridColumnFull.Name = "gridColumnFull";
            this.gridColumnFull.OptionsColumn.FixedWidth = true;
            this.gridColumnFull.Visible = true;
            this.gridColumnFull.VisibleIndex = 2;
            this.gridColumnFull.Width = 50;
            // 
            // gridColumnView
            // 
            this.gridColumnView.Caption = "View";
            this.gridColumnView.FieldName = "View";
            this.gridColumnView.Name = "gridColumnView";
            this.gridColumnView.OptionsColumn.FixedWidth = true;
            this.gridColumnView.Visible = true;
            this.gridColumnView.VisibleIndex = 3;
            this.gridColumnView.Width = 50;
            // 
            // gridColumnModify
            // 
            this.gridColumnModify.Caption = "Modify";
            this.gridColumnModify.FieldName = "Modify";
            this.gridColumnModify.Name = "gridColumnModify";
            this.gridColumnModify.OptionsColumn.FixedWidth = true;
            this.gridColumnModify.Visible = true;
            this.gridColumnModify.VisibleIndex = 4;
            this.gridColumnModify.Width = 50;
            // 
            // gridColumnAdd
            // 
            this.gridColumnAdd.Caption = "Add";
            this.gridColumnAdd.FieldName = "Add";
            this.gridColumnAdd.Name = "gridColumnAdd";
            this.gridColumnAdd.OptionsColumn.FixedWidth = true;
            this.gridColumnAdd.Visible = true;
            this.gridColumnAdd.VisibleIndex = 5;
            this.gridColumnAdd.Width = 50;
            // 
            // gridColumnDelete
            // 
            this.gridColumnDelete.Caption = "Delete";
            this.gridColumnDelete.FieldName = "Delete";
            this.gridColumnDelete.Name = "gridColumnDelete";
            this.gridColumnDelete.OptionsColumn.FixedWidth = true;
            this.gridColumnDelete.Visible = true;
            this.gridColumnDelete.VisibleIndex = 6;
            this.gridColumnDelete.Width = 50;
            // 
            // redControlHolderMARCImport
            // 
            this.redControlHolderMARCImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderMARCImport.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderMARCImport.Appearance.Options.UseBackColor = true;
            this.redControlHolderMARCImport.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderMARCImport, "MARCImport");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderMARCImport, "USERSECURITY");
            this.redControlHolderMARCImport.CarryOver = false;
            this.redControlHolderMARCImport.CarryOverFromParent = false;
            this.redControlHolderMARCImport.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.CheckEdit;
            this.redControlHolderMARCImport.DataDirectoryInfo = null;
            this.redControlHolderMARCImport.FieldMetadata = null;
            this.redControlHolderMARCImport.FieldName = "MARCImport";
            this.redControlHolderMARCImport.Lexicon = null;
            this.redControlHolderMARCImport.Location = new System.Drawing.Point(464, 205);
            this.redControlHolderMARCImport.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderMARCImport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderMARCImport.Name = "redControlHolderMARCImport";
            this.redControlHolderMARCImport.OverRideAuthority = "";
            this.redControlHolderMARCImport.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Normal;
            this.redControlHolderMARCImport.ParentTerm = null;
            this.redControlHolderMARCImport.ReadOnly = false;
            this.redControlHolderMARCImport.Size = new System.Drawing.Size(213, 19);
            this.redControlHolderMARCImport.TabIndex = 41;
            this.redControlHolderMARCImport.TableName = "USERSECURITY";
            // 
            // UserSecurityDetails
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "UserSecurityDetails";
            this.Size = new System.Drawing.Size(692, 415);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                CheckForUsingAdvancedPermissions();
            else
                BindDataControls();
        }

        private void CheckForUsingAdvancedPermissions()
        {
            if (userSecurity != null)
            {
                userSecurity.SetModulePermissions();
                labelUsingAdvanced.Visible = userSecurity.UsingAdvancedPermissions;
            }
        }

        private void linkLabelUseDefaultPermissions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearDataBindings();
            int curGeneralRights = userSecurity.GeneralRights;
            userSecurity.ClearAllRights();
            userSecurity.ForceGeneralRights(curGeneralRights);
            userSecurity.GetModulePermissions();
            AddDataBindings();
            CheckForUsingAdvancedPermissions();
        }
    }
}
