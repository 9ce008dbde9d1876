/*
 * Adds list-pane operations to the grid module: deleting selected rows, launching backup, transfer
 * and restore dialogs, global find, spell check, modify-all and mass-update tools, quick entry,
 * the view designer and report writer, and a lookup that focuses a matching record. Most menu
 * handlers take (key, sender, e), ignore those arguments and forward to a public method. Many
 * tools first check RecordCountSomehowLimited, so they only run when a filter, tag set, archive
 * range, archeology filter or local filter is active, or when more than one row is selected. Row
 * scopes come from GetSelectedRows and GetAllVisibleRows. Most tools call DoRefresh(true) after
 * their controller returns.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIControls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Transfer;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Modules
{
	public partial class BaseGridModule : ListModuleBase
	{
		/// <summary>
		/// Asks for confirmation, then deletes each selected DataRow physically before running one
		/// batched reclassification. The return value is true on every path, whether the user
		/// declines or some deletions fail.
		/// </summary>
		public bool DeleteRecords(ArrayList selectedItems)
		{
			if(SureToDelete(selectedItems))
			{
				//this is complicated because Reclassification is involved...
				//we must do physical deletion before reclassifying.

				//1.  Get selected primary key values.
				int failedRecordCount = 0;
				
				// The focused handle is captured before any row is deleted, because handles below
				// a deleted row shift up once it leaves the view.
				int focusedRowHandle = gridView.FocusedRowHandle;
				int selectedRowsCurrentlyVisibleCount = 0;
				int rowIndex;
				int rowHandle;

				// Counts the selected rows shown above the focused row. Rows filtered out of the
				// view get a negative handle and are not counted. Example: focus at handle 10 and
				// selected rows at handles 3, 7 and 12 give a count of 2, so focus is later
				// restored to handle 8.
				foreach(DataRow row in selectedItems)
				{
					// The row's index in its DataTable is passed to GetRowHandle as the data
					// source index.
					rowIndex = row.Table.Rows.IndexOf(row);
					rowHandle = gridView.GetRowHandle(rowIndex);
					if(rowHandle >= 0 && rowHandle < focusedRowHandle)
					{
						//need to adjust by this amount when restoring focus...
						selectedRowsCurrentlyVisibleCount++;
					}
				}

				List<int> reclassifyKeys = new List<int>();
				// Turned off for the loop so each Delete call does not reclassify on its own. It
				// is turned back on before the single batched reclassify call below.
				Entities.ReclassifyOnSave = false;

				int pKeyVal;
				foreach(DataRow row in selectedItems)
				{
					// The key is read before row.Delete(), because reading current values from a
					// DataRow after Delete throws. The cast requires an int primary key.
					pKeyVal = ((int)row[Entities.PrimaryKeyColumn]);

					// The pre-delete hook runs for every selected row, including rows whose
					// physical delete then fails.
					CustomPreDelete(row[Entities.PrimaryKeyColumn]);

					// A row leaves the DataTable and its key is queued for reclassification only
					// when the physical delete succeeds. Rows that fail stay in the grid and are
					// counted.
					if (Entities.Delete(dataDirectoryInfo, row))
					{
						row.Delete();
						reclassifyKeys.Add(pKeyVal);
					}
					else
					{
						failedRecordCount++;
					}
				}

				Entities.ReclassifyOnSave = true;
				// Only keys of records that were actually deleted are passed. If every delete
				// failed, the array is empty.
				Entities.ActuallyReclassifyWords2(dataDirectoryInfo, reclassifyKeys.ToArray(), true);

				if(failedRecordCount > 0)
				{
					QuickForms.NormalMessage("[" + failedRecordCount.ToString() + "] records failed to delete.");
				}

				//restore the focused row
				gridView.FocusedRowHandle = focusedRowHandle - selectedRowsCurrentlyVisibleCount;
                // Focus has just been set to the saved handle minus the count of deleted rows
                // above it, so a surviving focused record keeps focus. The position-change handler
                // is then called directly with a null sender, and the current selection is reset.
                CurrentBinding_PositionChanged(null, EventArgs.Empty);
                ResetCurrentSelection();
			}

			return true;
		}


        #region Transfer
        /// <summary>
        /// False when no Entities object is attached, so callers need not check Entities
        /// themselves.
        /// </summary>
        public bool CanTransferRecordstoDisk
        {
            get
            {
                return Entities != null && Entities.CanTransferRecordstoDisk;
            }
        }


        /// <summary>
        /// Menu command handler. The key, sender and event arguments are ignored.
        /// </summary>
        protected void DoTransferRecordstoDisk(object key, object sender, EventArgs e)
        {
            TransferRecordstoDisk();
        }

        /// <summary>
        /// Gives the transfer form three scopes: the current record, the selected rows and all
        /// visible rows. Building the visible-row list can run a database query when paging is
        /// active.
        /// </summary>
        public void TransferRecordstoDisk() 
        {
            BackupDataController bdController = new BackupDataController();
            bdController.LaunchTransferToDiskForm(this.dataDirectoryInfo, this.Entities.EntityTableName, GetCurrentRecordAsArrayOfRows(),
                this.GetSelectedRows(), this.GetAllVisibleRows()); 
        }


        protected void DoTransferRecordsToWebModule(object key, object sender, EventArgs e)
        {
            TransferRecordsToWebModule();
        }

        /// <summary>
        /// Gives the web module transfer form the same three scopes as the disk transfer.
        /// </summary>
        public void TransferRecordsToWebModule()
        {
            BackupDataController bdController = new BackupDataController();
            bdController.LaunchTransferToWebModuleForm(this.dataDirectoryInfo, this.Entities.EntityTableName, GetCurrentRecordAsArrayOfRows(),
                this.GetSelectedRows(), this.GetAllVisibleRows());
        }

        protected void DoTransferRecordsfromDisk(object key, object sender, EventArgs e)
        {
            TransferRecordsfromDisk();
        }

        /// <summary>
        /// Restoring from disk needs only the data directory; no row scope is passed.
        /// </summary>
        public void TransferRecordsfromDisk()
        {
            RestoreDataController rdController = new RestoreDataController();
            rdController.LaunchTransferFromDiskForm(this.dataDirectoryInfo); 
        }

        protected void DoTransfer(object key, object sender, EventArgs e)
        {
            Transfer();
        }

        /// <summary>
        /// Returns without doing anything when the grid view gives no selected-handle array (null).
        /// Otherwise it passes both the selected rows and all visible rows to the transfer
        /// controller.
        /// </summary>
        public void Transfer()
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                return;
            }

            this.transferController.TransferRecords(this.GetSelectedRows(), this.GetAllVisibleRows());
        }


       /// <summary>
       /// Works like Transfer, and also passes the destination table name through to the
       /// controller.
       /// </summary>
       public override void TransferToDifferentModule(string destinationTableName)
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                return;
            }

            this.transferController.TransferRecordsToDifferentModule(this.GetSelectedRows(), this.GetAllVisibleRows(), destinationTableName);

        }
        #endregion

       


        /// <summary>
        /// With no filter or selection in effect, the whole data directory goes to the update zip.
        /// Otherwise only scoped rows are sent. The entity table is named only when it supports
        /// supplementals, else EntityTableNames.None is passed. A single selected row does not
        /// count as a selection here: the count must exceed 1, so one selected row still sends all
        /// visible rows.
        /// </summary>
        protected override void DoLaptopCopytoDrive(object key, object sender, EventArgs e)
        {
            BackupDataController bdController = new BackupDataController();

            if (!this.RecordCountSomehowLimited)
            {
                bdController.LaunchSendDataToUpdateZipForm(this.dataDirectoryInfo);
                return;
            }
            EntityTableNames entityTable = EntityTableNames.None;
            if (Entities.SupportsSupplementals(dataDirectoryInfo))
            {
                entityTable = Entities.EntityTableName;
            }

            if (this.SelectedRowsCount > 1)
            {
                bdController.LaunchSendDataToUpdateZipForm(this.dataDirectoryInfo, entityTable,
                this.GetSelectedRows());
            }
            else
            {
                bdController.LaunchSendDataToUpdateZipForm(this.dataDirectoryInfo, entityTable,
                this.GetAllVisibleRows());
            }
        }

        /// <summary>
        /// Branches on the name of the active control. When it is "gridControl", a non-modal find
        /// form searches the grid view. Otherwise a global find without replacing runs over the
        /// scoped records, which first requires a limited record count.
        /// </summary>
        protected override void DoFind(object key, object sender, EventArgs e)
        {
            // Starts as a single space so that a null ActiveControl never matches "gridControl".
            string aControl = " ";
            if (this.ActiveControl != null)
            {
                aControl = this.ActiveControl.Name;
            }
            else
            {
                aControl = " ";
            }

            if (aControl != "gridControl")
            {
                if (!this.RecordCountSomehowLimited)
                {
                    QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before using this Find function.");
                    return;
                }
                FindAndReplaceController findController = new FindAndReplaceController(TableModuleInfo, Entities, ModuleActivator.SystemStatus);
                findController.FindNoReplacing(GetSelectedRows(), this.CreatePortableDataScopeFromModule());

            }
            else
            {
                FormFindGrid findGrid = new FormFindGrid(gridView);
                findGrid.Show();
            }
        }

        protected void DoMassSupplementalUpdate(object key, object sender, EventArgs e)
        {
            this.MassSupplementalUpdate();
        }


        protected void DoLocationUpdate(object key, object sender, EventArgs e)
        {
            QuickForms.NormalMessage("Coming Soon");
        }

       /// <summary>
       /// The record-count gate runs before the controller is built. The grid is reloaded once the
       /// controller call returns.
       /// </summary>
       public void MassSupplementalUpdate()
        {
            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before performing a mass supplemental update.");
                return;
            }

            MassSupplementalUpdateController msUpdateController = new MassSupplementalUpdateController(TableModuleInfo, dataDirectoryInfo,  Entities, ModuleActivator.SystemStatus);
            msUpdateController.MassSupplementalUpdate(GetSelectedRows(), this.CreatePortableDataScopeFromModule());
            DoRefresh(true);
        }

         protected void DoMassArcheologyLink(object key, object sender, EventArgs e)
        {
             this.MassArcheologyLink();
        }

         /// <summary>
         /// Same gate and refresh pattern as the mass supplemental update, with the archeology link
         /// controller.
         /// </summary>
         public void MassArcheologyLink()
         {
             if (!this.RecordCountSomehowLimited)
             {
                 QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before performing a mass archeology link.");
                 return;
             }

             MassArcheologyLinkController maLinkController = new MassArcheologyLinkController(dataDirectoryInfo,  Entities, ModuleActivator.SystemStatus);
             maLinkController.MassArcheologyLink(GetSelectedRows(), this.CreatePortableDataScopeFromModule());
             DoRefresh(true);
         }

        protected void DoMassTaxonomicUpdate(object key, object sender, EventArgs e)
        {
            this.MassTaxonomicUpdate();
        }


        /// <summary>
        /// The null selection check comes before the record-count check. The form opens with Show,
        /// which is non-modal, so DoRefresh(true) runs right after the form opens, not after the
        /// user finishes the update.
        /// </summary>
        public void MassTaxonomicUpdate()
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                QuickForms.NormalMessage("No records available, so cannot perform a mass taxonomic update.");
                return;
            }

            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select records in the list pane before performing a mass taxonomic update.");
                return;
            }

            FormMassTaxonomyUpdate massEntry = new FormMassTaxonomyUpdate(this.Entities, this.dataDirectoryInfo, this.CreatePortableDataScopeFromModule());
            massEntry.Show();

            DoRefresh(true);
        }


        protected void DoMassLexHierUpdate(object key, object sender, EventArgs e)
        {
            this.MassLexHierUpdate();
        }


    
        /// <summary>
        /// Same checks as the mass taxonomic update. The form is also non-modal, so the refresh
        /// happens as soon as it opens.
        /// </summary>
        public void MassLexHierUpdate()
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                QuickForms.NormalMessage("No records available, so cannot perform a mass lexicon hierarchical update.");
                return;
            }

            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select records in the list pane before performing a mass lexicon hierachical update.");
                return;
            }

            FormMassLexHierUpdate massLexHierUpdate = new FormMassLexHierUpdate(this.Entities, this.dataDirectoryInfo, this.CreatePortableDataScopeFromModule());
            massLexHierUpdate.Show();

            DoRefresh(true);
        }


        /// <summary>
        /// Uses the same two checks, but the wizard is modal (ShowDialog) and no refresh follows
        /// it.
        /// </summary>
        void DoMassAssociationRecordsUpdat(object key, object sender, EventArgs e)
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                QuickForms.NormalMessage("No records available, so cannot perfrom a Mass Association Records Update");
                return;
            }

            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select records in the list pane before performing a Mass Association Records Update");
                return;
            }

            Alvavik.WinUIHybrid.AssociatedRecords.MassAssociationUpdateWizard update = new AssociatedRecords.MassAssociationUpdateWizard(Entities, dataDirectoryInfo, this.CreatePortableDataScopeFromModule());
            update.ShowDialog();        
        }

        protected void DoManageQuickEntry(object key, object sender, EventArgs e)
        {
            this.ManageQuickEntry();
        }


        /// <summary>
        /// Opens the format manager with -1 and false, with no format chosen and not in add-new
        /// mode.
        /// </summary>
        public void ManageQuickEntry()
        {
            ManageQuickEntry(-1, false);
        }

       public void ManageQuickEntry(int quickEntryFormatId, bool addNew)
        {

            // The rights check passes Create and Read combined into one flags value for the
            // current data directory.
            if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, (ESecurityRights)(ESecurityRights.Create | ESecurityRights.Read), null))
            {
                QuickForms.NormalMessage("You do not have security rights to use the Quick Entry feature.");
                return;
            }

            QuickEntryController QuickEntryController = new QuickEntryController(dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);
            QuickEntryController.ManageQuickEntryFormats(quickEntryFormatId, addNew);
            // The tree nodes are refreshed after the manager returns, so added or renamed formats
            // appear in the module options.
            this.RefreshQuickEntryTreeNodes();
        }

        public void RefreshQuickEntryTreeNodes()
        {
            // Refreshes the option nodes only when the activator is the MainForm. The node tags
            // for personal and shared quick entry formats are passed as strings.
            if (ModuleActivator is MainForm)
            {
                ((MainForm)ModuleActivator).RefreshModuleOptions(null, new String[] { TableModuleInfo.MyQuickEntryFormatsNodeTag.ToString(), TableModuleInfo.SharedQuickEntryFormatsNodeTag.ToString() });
            }
        }

        /// <summary>
        /// Loads the format by key through the master entity table's connection string. It returns
        /// true only when exactly one row is found and the user answers Yes. A missing format or a
        /// declined prompt returns false with no change.
        /// </summary>
        public bool DeleteQuickEntry(int quickEntryFormatId)
        {
            Alvavik.BusinessHybrid.QuickEntryFormats qef = new Alvavik.BusinessHybrid.QuickEntryFormats();
            qef.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];

            qef.LoadByPrimaryKey(quickEntryFormatId);
            if (qef.RowCount == 1)
            {
                if (DialogResult.Yes == QuickForms.Sure("Are you sure you want to permanently delete '[" + qef.Name + "]' quick entry format?"))
                {
                    // The format is marked as deleted and then saved, so the delete reaches
                    // storage only at Save.
                    qef.MarkAsDeleted();
                    qef.Save();
                    RefreshQuickEntryTreeNodes();
                    return true;
                }
            }

            return false;
        }

        protected void DoQuickEntry(object key, object sender, EventArgs e)
        {

            if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, (ESecurityRights)(ESecurityRights.Create | ESecurityRights.Read), null))
            {
                QuickForms.NormalMessage("You do not have security rights to use the Quick Entry feature.");
                return;
            }

            this.ShowQuickEntry(true, true);
        }

         protected void DoViewQuickEntry(object key, object sender, EventArgs e)
        {
            this.ShowQuickEntry(true, false);
        }

         /// <summary>
         /// Wraps the quick entry formats in a transferable object that the modal Export dialog
         /// writes out. The Import and ToDirectory handlers below wrap them the same way.
         /// </summary>
         void TransferQuickEntryToDisk(object key, object sender, EventArgs e)
         {
             Export export = new Export(new QuickEntryTransferable(dataDirectoryInfo, Entities));
             export.ShowDialog();

         }

         void TransferQuickEntryFromDisk(object key, object sender, EventArgs e)
         {
             Import import = new Import(new QuickEntryTransferable(dataDirectoryInfo, Entities));
             import.ShowDialog();

         }
         void TransferQuickEntryToDirectory(object key, object sender, EventArgs e)
         {
             ToDirectory toDirectory = new ToDirectory(new QuickEntryTransferable(dataDirectoryInfo, Entities), dataDirectoryInfo, Entities);
             toDirectory.ShowDialog();

         }

         /// <summary>
         /// Same export, import and to-directory pattern as quick entry, but for quick report
         /// templates.
         /// </summary>
         void TransferQuickReportToDisk(object key, object sender, EventArgs e)
         {
             Export export = new Export(new QuickReportTemplateTransferable(dataDirectoryInfo, Entities));
             export.ShowDialog();

         }

         void TransferQuickReportFromDisk(object key, object sender, EventArgs e)
         {
             Import import = new Import(new QuickReportTemplateTransferable(dataDirectoryInfo, Entities));
             import.ShowDialog();

         }
         void TransferQuickReportToDirectory(object key, object sender, EventArgs e)
         {
             ToDirectory toDirectory = new ToDirectory(new QuickReportTemplateTransferable(dataDirectoryInfo, Entities), dataDirectoryInfo, Entities);
             toDirectory.ShowDialog();
         }

        /// <summary>
        /// When promptUser is true, the user picks a format. Otherwise the stored
        /// QuickEntryFormatIdToUse is opened, and a missing format shows a message and stops. After
        /// a quick entry run the stored id is reset to -1 so a later call does not reuse it. On an
        /// early return the id is left unchanged.
        /// </summary>
        public void ShowQuickEntry(bool promptUser, bool allowEdits)
        {
            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("No records available, so cannot use Quick Entry.");
                return;
            }

            QuickEntryController QuickEntryController = new QuickEntryController(dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);

            if (promptUser)
            {
                if (!QuickEntryController.OpenQuickEntryFormat())
                {
                    return;
                }
            }
            else
            {
                if (!QuickEntryController.OpenQuickEntryFormat(TableModuleInfo.QuickEntryFormatIdToUse))
                {
                    QuickForms.NormalMessage("Quick Entry Format cannot be found.  It has probably been deleted.");
                    return;
                }
            }

            // The user's grid settings and the current data scope go to the controller. allowEdits
            // is false when this is reached from DoViewQuickEntry.
            QuickEntryController.DoQuickEntry(GetUserGridSettings(), CreatePortableDataScopeFromModule(), allowEdits);
            TableModuleInfo.QuickEntryFormatIdToUse = -1;
            DoRefresh(true);
        }

        /// <summary>
        /// Opens the format manager in add-new mode with no format preselected. The view scope
        /// argument is not read.
        /// </summary>
        public void CreateNewQuickEntryFormat(RecordSetViewScope viewScope)
        {
            this.ManageQuickEntry(-1, true);
        }


        protected void DoModifyAll(object key, object sender, EventArgs e)
        {
            this.ModifyAll();
        }

        /// <summary>
        /// The Update rights check runs before the record-count check, so a user without rights
        /// sees the rights message whatever the scope.
        /// </summary>
        public void ModifyAll()
        {
            if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.Update, null))
            {
                QuickForms.NormalMessage("You do not have security rights to use the Modify All feature.");
                return;
            }

            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before modifying all records.");
                return;
            }

            ModifyAllController modifyAllController = new ModifyAllController(TableModuleInfo, Entities, ModuleActivator.SystemStatus);
            modifyAllController.ModifyAll(GetSelectedRows(), this.CreatePortableDataScopeFromModule());
            DoRefresh(true);

        }

        protected void DoForceSaveOfAllRecords(object key, object sender, EventArgs e)
        {
            this.ForceSaveofAllRecords();
        }

        /// <summary>
        /// Unlike ModifyAll, this has no rights or record-count check and no refresh afterwards.
        /// Only the data scope is passed, not the selected rows.
        /// </summary>
        public void ForceSaveofAllRecords()
        {
            ModifyAllController modifyAllController = new ModifyAllController(TableModuleInfo, Entities, ModuleActivator.SystemStatus);
            modifyAllController.ForceSaveofAllRecords(this.CreatePortableDataScopeFromModule());
            
        }

        protected void DoFindAndReplace(object key, object sender, EventArgs e)
        {
            this.FindAndReplace();
        }

        /// <summary>
        /// Same gate and refresh pattern as ModifyAll, without the rights check.
        /// </summary>
        public void FindAndReplace()
        {
            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before using Global Find and Replace.");
                return;
            }
            FindAndReplaceController findController = new FindAndReplaceController(TableModuleInfo, Entities,ModuleActivator.SystemStatus);
            findController.FindAndReplace(GetSelectedRows(),CreatePortableDataScopeFromModule());
                DoRefresh(true);
        }

        protected void DoSpellCheck(object key, object sender, EventArgs e)
        {
            this.SpellCheck();
        }

        /// <summary>
        /// Spell checking finishes through an event, not when this call returns. The controller is
        /// kept in a field so the finished handler can unsubscribe and clear it, and the refresh
        /// happens in that handler.
        /// </summary>
        public void SpellCheck()
        {
            if (this.gridView.GetSelectedRows() == null)
            {
                QuickForms.NormalMessage("No records selected, so cannot perform a Spell Check.");
                return;
            }

            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before using Global Spell Check.");
                return;
            }

            this.spellCheckController = new SpellCheckController(TableModuleInfo, Entities, ModuleActivator.SystemStatus);
            this.spellCheckController.SpellCheckerFinished += new EventHandler(this.spellCheckController_SpellCheckerFinished);
            this.spellCheckController.SpellCheck(this.GetSelectedRows(), this.CreatePortableDataScopeFromModule());
           
        }
        #region View Designer
        /// <summary>
        /// Opens the advanced view designer as a modal dialog for this module's entities and table
        /// info.
        /// </summary>
        void DoViewDesigner(object key, object sender, EventArgs e)
        {
            FormAdvancedViewDesigner viewDesigner = new FormAdvancedViewDesigner(Entities,dataDirectoryInfo, TableModuleInfo);

            viewDesigner.ShowDialog();
        }

         /// <summary>
         /// Export, import and to-directory for view designer settings, using the same transferable
         /// pattern as quick entry.
         /// </summary>
         void TransferViewDesignerToDisk(object key, object sender, EventArgs e)
         {
             Export export = new Export(new ViewDesignerTransferable(dataDirectoryInfo, Entities));
             export.ShowDialog();

         }

         void TransferViewDesignerFromDisk(object key, object sender, EventArgs e)
         {
             Import import = new Import(new ViewDesignerTransferable(dataDirectoryInfo, Entities));
             import.ShowDialog();

         }
         void TransferViewDesignerToDirectory(object key, object sender, EventArgs e)
         {
             ToDirectory toDirectory = new ToDirectory(new ViewDesignerTransferable(dataDirectoryInfo, Entities), dataDirectoryInfo, Entities);
             toDirectory.ShowDialog();

         }
        #endregion

        #region ProficioReportWriter
        /// <summary>
        /// Gives the report writer the active filter, the grid view, the current primary key and a
        /// scope built from the module, then shows it modally.
        /// </summary>
        void DoReportWriter(object key, object sender, EventArgs e)
        {
            PortableDataScope scope = CreatePortableDataScopeFromModule();
            ProficioReportWriter.FormProficioReports pr = new ProficioReportWriter.FormProficioReports(dataDirectoryInfo, ModuleInfo, Entities, filterController.Filter, gridView, currentPrimaryKeyValue, scope);
            pr.ShowDialog();
        }

         /// <summary>
         /// Report import and export use the same transferable-based dialogs as the other transfer
         /// handlers.
         /// </summary>
         void DoImportReports(object key, object sender, EventArgs e)
         {
             Import import = new Import(new ReportTransferable(dataDirectoryInfo, Entities));
             import.ShowDialog();

         }

         void DoExportReports(object key, object sender, EventArgs e)
         {
             Export export = new Export(new ReportTransferable(dataDirectoryInfo, Entities));
             export.ShowDialog();
         }
        #endregion

        /// <summary>
        /// Removing with a new delegate works because delegates for the same target and method
        /// compare equal. If the event is raised off the UI thread, the refresh is marshalled with
        /// Invoke, and the early return keeps DoRefresh from running twice.
        /// </summary>
        private void spellCheckController_SpellCheckerFinished(object sender, EventArgs e)
        {
            this.spellCheckController.SpellCheckerFinished -= new EventHandler(this.spellCheckController_SpellCheckerFinished);
            this.spellCheckController = null;
            if (this.InvokeRequired)
            {
                this.Invoke(new DoRefreshDelagate(this.DoRefresh), new object[] { true });
                return;
            }
            this.DoRefresh(true);
        }


        protected void DoCountRecords(object key, object sender, EventArgs e)
        {
            this.CountRecords();
        }

        public void CountRecords()
        {
            QuickForms.NormalMessage("Coming Soon");
        }

        #region Selection Properties
        /// <summary>
        /// True when any of these holds: a tag set is active, a filter is active, an archive range
        /// is active, an archeology filter is active, or more than one row is selected. Otherwise
        /// it returns the result of IsLocalFilterActive. Only the archive range and archeology
        /// controllers are null-checked. Example: with nothing active and two rows selected it
        /// returns true; with one row selected it falls through to the local filter check.
        /// </summary>
        public bool RecordCountSomehowLimited
        {
            get
            {
                if (!this.TagSetActivator.IsActive && !this.FilterController.IsActive)
                {
                    if ((this.ArchiveRangeController == null) || !this.ArchiveRangeController.IsActive)
                    {
                        if ((this.ArcheologyFilterController == null) || !this.ArcheologyFilterController.IsActive)
                        {
                            if (this.SelectedRowsCount <= 1)
                            {
                                return this.IsLocalFilterActive();
                            }
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// In paging mode the grid holds only one page, so the rows come from reloading the
        /// module's scoped query with the tag key column added. The result then holds rows of the
        /// loaded entity rather than the grid's DataRows. In other modes the grid's own data rows
        /// are returned.
        /// </summary>
        public ArrayList GetAllVisibleRows()
        {
            ArrayList returnVals = new ArrayList();

            if (DataBrowseMode == EDataDisplayMode.UsePaging)
            {
                returnVals = new ArrayList();
                PortableDataScope portableScope = CreatePortableDataScopeFromModule();
                EntitiesInfo entityInfo = portableScope.GetScopedEntitiesInfo();
                entityInfo.EntityForLoading.Query.AddResultColumn(entityInfo.TagKeyField);
                entityInfo.EntityForLoading.Query.Load();
                if (entityInfo.EntityForLoading.RowCount > 0)
                {
                    // do/while because the loaded entity is already on its first row when RowCount
                    // is above zero. MoveNext returns false after the last row.
                    do
                    {
                        returnVals.Add(entityInfo.EntityForLoading.GetCurrentDataRow());
                    }
                    while (entityInfo.EntityForLoading.MoveNext());
                }
            }
            else
            {
                returnVals = GetAllVisibleGridRows();
            }

            return returnVals;

        }

        /// <summary>
        /// Data row handles run from 0 to DataRowCount - 1, so this returns rows in the view's
        /// current sort order, with filtered-out rows excluded.
        /// </summary>
        public ArrayList GetAllVisibleGridRows()
        {
            ArrayList returnRows = new ArrayList();
            
            int rows = this.gridView.DataRowCount;
            for (int i = 0; i < rows; i++)
            {
                returnRows.Add(this.gridView.GetDataRow(i));
            }
            return returnRows;
        }

        /// <summary>
        /// Negative selected handles belong to group rows, not data rows, and are skipped.
        /// </summary>
        public ArrayList GetSelectedRows()
        {

            ArrayList returnRows = new ArrayList();

            for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
            {
                if (this.gridView.GetSelectedRows()[i] >= 0)
                {
                    returnRows.Add(gridView.GetDataRow(this.gridView.GetSelectedRows()[i]));
                }
            }

            return returnRows;

        }

       

        /// <summary>
        /// The array is sized by the view's selected-row count, but group rows are skipped, so any
        /// unused trailing slots keep the default 0. Example: three selected handles with one group
        /// row give {k1, k2, 0}.
        /// </summary>
        public int[] SelectedPrimaryKeyValues
        {
            get
            {
                int[] returnVals = new int[this.gridView.SelectedRowsCount];
                int cnt = 0;

                foreach (DataRow row in GetSelectedRows())
                {
                    returnVals[cnt] = (int)row[Entities.PrimaryKeyColumn];
                    cnt++;
                }
                return returnVals;
            }
        }

        /// <summary>
        /// Uses GetAllVisibleRows, so in paging mode this runs a query rather than reading the
        /// grid.
        /// </summary>
        public int[] AllVisiblePrimaryKeyValues
        {
            get
            {
                ArrayList slctd = GetAllVisibleRows();
                int[] returnVals = new int[slctd.Count];
                int cnt = 0;

                foreach (DataRow row in slctd)
                {
                    returnVals[cnt] = (int)row[Entities.PrimaryKeyColumn];
                    cnt++;
                }
                return returnVals;
            }
        }

        /// <summary>
        /// Always reads keys from the grid's own rows, whatever the data browse mode.
        /// </summary>
        public int[] AllVisibleGridPrimaryKeyValues
        {
            get
            {
                ArrayList slctd = GetAllVisibleGridRows();
                int[] returnVals = new int[slctd.Count];
                int cnt = 0;

                foreach (DataRow row in slctd)
                {
                    returnVals[cnt] = (int)row[Entities.PrimaryKeyColumn];
                    cnt++;
                }
                return returnVals;
            }
        }
        #endregion
		
		#region Get Stuff
		protected override void DoGet(object key, object sender, EventArgs e)
		{
            DoGoTo();
		}

		protected void DoGoTo()
		{
			DoGoTo(null);
		}

		/// <summary>
		/// A null seekValue clears the get filter and sets activatingGet. A given value is first
		/// checked against the first where-clause's table and field. In FilterCurrent mode the
		/// value is also written into that clause as an XML constant. The filter then loads at most
		/// one matching key. If that key is already in the grid, the grid is moved to it.
		/// Otherwise, in FilterCurrent mode, the record is stored and the data is reloaded; in
		/// other modes a message is shown.
		/// </summary>
		protected void DoGoTo(string seekValue)
		{
            bool doLoadByPKey = false;
			// Returns without doing anything when no view changer is current, since the lookup
			// filter comes from it.
			ISetBusinessEntity setBusinessEntity = currentViewChanger;

            if (setBusinessEntity == null)
            {
                return;
            }
            Filter aFilter = setBusinessEntity.GetFilterItem(this.dataDirectoryInfo);


			if (seekValue == null)
			{
				getController.Filter = null;
				activatingGet = true;
			}
			else
			{
                string message;
				if (!(Entities.IsWhereClauseValueValid(aFilter.WhereClause[0].TableName, aFilter.WhereClause[0].FieldName, seekValue, out message)))
				{
					QuickForms.ErrorMessage(message);
					return;
				}

				if (DataGetMode == EDataGetMode.FilterCurrent)
				{
					aFilter.WhereClause[0].ValueEntry = RedXmlTool.SetXmlValue("ConstantValue", "Value", seekValue);
					getController.Filter = aFilter;
				}
			}

			// In FilterCurrent mode the filter is assigned only when the get controller is not
			// already active, so a filter set above with the seek value is kept. In other modes it
			// is always assigned.
			if (DataGetMode == EDataGetMode.FilterCurrent)
			{
				if (!(getController.IsActive))
				{
					getController.Filter = aFilter;
				}
			}
			else
			{
				getController.Filter = aFilter;
			}


			try 
			{
                // LoadBusinessEntities can return null, and then nothing is loaded and only the
                // finally block runs.
                EntitiesInfo loadInfo = LoadBusinessEntities();
                if (loadInfo != null)
                {
                   
                    loadInfo.EntityForLoading.Query.AddResultColumn(this.DataEntryPanel.PrimaryKeyColumn);
                    // Top = 1 limits the load to the first match, so a RowCount of 1 means a match
                    // was found.
                    loadInfo.EntityForLoading.Query.Top = 1;
                    loadInfo.EntityForLoading.Query.Load();
                    if (loadInfo.EntityForLoading.RowCount == 1)
                    {
						object pKeyValue = loadInfo.EntityForLoading.GetColumn(loadInfo.PrimaryKeyColumn);
						CurrentPrimaryKeyValue = pKeyValue;
                        
						if (!FindGridRow(pKeyValue))
                        {
					
							// In FilterCurrent mode the found entity is kept in recordToGet and
							// activatingGet is reset before PerformDataLoad reloads the grid.
							if (this.DataGetMode == EDataGetMode.FilterCurrent)
							{
								this.recordToGet = loadInfo.EntityForLoading;
								this.getController.Filter = null; //remove get filter so as not to interupt PerformLoad behavior
								this.activatingGet = false;
								PerformDataLoad();
                                doLoadByPKey = true;
							}
                            else
                            {
                                
                                QuickForms.NormalMessage("The matching record was not found in the visible records.");
                            }
                        }
                    }
                    else
                    {
                        QuickForms.NormalMessage("No record was found matching the specified value(s).");


                        if (!(doLoadByPKey || getController.IsActive))
                        {
                            getController.Filter = null;
                        }
                    }
                }
				
			}
			catch (Exception ex)
			{
                // Any exception is shown to the user as text and not rethrown.
                QuickForms.ShowOutput("[" + ex.ToString() + "]"); 
			}
			finally
			{
				// Clears the get filter on every path, including after a reload or a failed
				// lookup, so the next load is not narrowed to the lookup.
				getController.Filter = null;
			}
		}
		#endregion
	}
}
