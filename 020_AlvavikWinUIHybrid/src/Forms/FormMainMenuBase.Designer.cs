namespace Alvavik.WinUIHybrid.Forms
{
    using System;
    using Alvavik.WinUIControls;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Helpers;
    using DevExpress.Data.Linq;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    
    public partial class FormMainMenuBase
    {
        #region Control Declarations
        
        
        #endregion
        
        #region Method Definitions
        
        #region Getters and Setters
        
        protected void SetModuleFormWithMenuItemsVisibility()
        {
            this.barButtonBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonForward.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonLogOff.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonLogonAsDifferent.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarSubItemList.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barSubItemImportExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarSubItemWorkOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonBackups.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barSubItemGoTo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonUserSecurity.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonResetMultiuserAccess.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonUpdateAlvavikSetup.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonReplaceLexiconClass.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonImageConversion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonImageCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonDiagnostics.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonReindexFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonStartSweep.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonWordSearchWordsToExclude.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonSystemOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonITIStablesUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonWebCatalogLoader.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonLaunchEmail.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonRestoreFullSystemBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonLoadtoEmptyDirectory.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonPrintPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barSubItemTransfer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonDeleteDirectory.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonAddDirectory.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonMoveSystem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonNavBarMainTree.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonQUABEVIKNcsAcpLoader.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonFiscalYearSummary.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonBELTALORGenerator.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonQUABEVIKCatalogCompare.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonGlobalRecordCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonGlobalDuplicatesCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonSweepAnalysis.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonConfigurePublicSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonPublicSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonReportWriter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonItemSystemDesignerOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonItemMigrationWizard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barLargeButtonSoftwareUpdates.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItemForceSaveofAllRecords.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonExhibitLabelBuilder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        
        public void SetModuleFormWithMenuItemsVisibilityDuringAutosave()
        {
            this.barButtonCopyRecord.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BarButtonModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        
        #endregion
        
        #region Events
        
        private void FormMainMenuBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            String thisForm = this.ToString();
            
            if (thisForm.IndexOf("MainForm") > -1 && RunningProcesses != String.Empty)
            {
                if (QuickForms.Sure("If you exit, you will terminate the following processes: " +
                    Environment.NewLine + "[" + RunningProcesses + "]" +
                    Environment.NewLine + "Are you sure you want to exit?")
                    == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        
        private void barButtonCreateModelDirectories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Alvavik.WinUIHybrid.Controllers.BackupDataController back_up_data_controller = new Alvavik.WinUIHybrid.Controllers.BackupDataController();
            back_up_data_controller.LaunchCreateModelDirectoriesForm();
        }
        
        #endregion
        
        #region Dispose
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion
        
        #endregion

        private void barLargeButtonItemExcelPaleoImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormExcelPaleoImport frm = new FormExcelPaleoImport();
            frm.Show();

        } // barLargeButtonItemExcelPaleoImport_ItemClick
    }
}
