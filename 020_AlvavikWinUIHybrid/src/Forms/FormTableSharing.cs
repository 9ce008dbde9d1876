/*
 * Lets the user choose which tables of one data directory take their data from other directories,
 * held as TableSharing rows loaded through that directory's connection string. MyInitialize loads
 * the rows and fills the left tree; for a "Collections" directory it also shows a second tree
 * listing the directories used for catalog number uniqueness, stored as rows whose table name
 * contains "ALTOBJ". Saving first offers to transfer records that would become hidden, then
 * deletes, rewrites or adds sharing rows, rebuilds the ALTOBJ rows, saves and refreshes the
 * directory. The single tableSharing object works as a cursor: every Rewind/MoveNext loop moves
 * its current row, and later writes apply to whichever row is current.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Alvavik.BusinessHybrid;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormTableSharing : SimpleHeaderForm
    {
        private DataDirectoryInfo directoryInfo;
        private TableSharing tableSharing;
        /// <summary>
        /// Handed to the tree in MyInitialize; SaveAndClose reads its TableModuleInfo values, and
        /// CheckForRecordsToTransfer looks it up by lower-case master table name, treating a null
        /// result as a table not yet shared.
        /// </summary>
        private Hashtable tableSharingModules = new Hashtable();
        /// <summary>
        /// Passed to the uniqueness tree's SetAlternateDirectories.
        /// </summary>
        private ArrayList alternateDirectoryCandidates = new ArrayList();

        protected ProgressInfo progressInfo;

        /// <summary>
        /// Returns an empty array, never null, when the directory is not Collections or no rows are
        /// loaded. Otherwise it scans every row and collects each distinct directory that
        /// SystemMetadata resolves for a row whose table name contains ALTOBJ, ignoring case. The
        /// scan moves the shared cursor.
        /// </summary>
        public DataDirectoryInfo[] AlternateObjectsDirectoryList
        {
            get {
                ArrayList al = new ArrayList();
                if (alternateObjectsPossible && tableSharing != null && tableSharing.RowCount > 0) {
                    tableSharing.Rewind();
                    do {
                        if (tableSharing.s_TableName.ToUpper().Contains("ALTOBJ".ToUpper())
                            && SystemMetadata.Instance[tableSharing.s_DirectoryName] != null) {
                            if (!al.Contains(SystemMetadata.Instance[tableSharing.s_DirectoryName])) {
                                al.Add(SystemMetadata.Instance[tableSharing.s_DirectoryName]);
                            }
                        }
                    } while (tableSharing.MoveNext());
                }
                return (DataDirectoryInfo[])al.ToArray(typeof(DataDirectoryInfo));
            }
        }

        /// <summary>
        /// Gates the uniqueness controls and all ALTOBJ handling; only the exact category string
        /// "Collections" matches.
        /// </summary>
        private bool alternateObjectsPossible {
            get {
                return (directoryInfo.Category == "Collections");
            }
        }

        /// <summary>
        /// Leaves directoryInfo and tableSharing null and skips MyInitialize.
        /// </summary>
        public FormTableSharing()
        {
            InitializeComponent();
        }

		public FormTableSharing(DataDirectoryInfo directoryInfo)
		{
			this.directoryInfo = directoryInfo;
			// Controls must exist before MyInitialize sets their text and visibility.
			InitializeComponent();
			MyInitialize();
		}

        private void MyInitialize()
        {
            try {
                this.Text = this.Text + " - " + directoryInfo.Caption;
                labelDirectory.Text = directoryInfo.Caption;
                // The uniqueness controls start hidden and are shown below only when saved ALTOBJ
                // rows already exist.
                checkEdit1.Visible = alternateObjectsPossible;
                directoryPicker1.Visible = false;
                nodeCheckingTreeTableSharingUniqueness.Visible = false;
                label3.Visible = false;
                tableSharing = new Alvavik.BusinessHybrid.TableSharing();
                tableSharing.ConnectionString = directoryInfo.ConnectionString;
                tableSharing.LoadAll();
                nodeCheckingTreeTableSharing1.IncludeTableModules = true;
                nodeCheckingTreeTableSharing1.LoadDirectoriesForTableSharing(directoryInfo, false);
                nodeCheckingTreeTableSharing1.SetTableSharing(tableSharing, tableSharingModules);
                nodeCheckingTreeTableSharing1.ExpandAllChecked();
                if (alternateObjectsPossible) {
                    nodeCheckingTreeTableSharingUniqueness.LoadDirectoriesForTableSharing(directoryInfo, true);
                    nodeCheckingTreeTableSharingUniqueness.SetAlternateDirectories(tableSharing, alternateDirectoryCandidates);
                    // Each reference to the property runs a full scan of the rows.
                    if (AlternateObjectsDirectoryList != null && AlternateObjectsDirectoryList.Length > 0) {
                        checkEdit1.Checked = true;
                        nodeCheckingTreeTableSharingUniqueness.Visible = true;
                        label3.Visible = true;
                    }
                }
            }
            catch (Exception ex) {
                // The error is published and shown, but the form stays open in whatever state was
                // reached.
                ExceptionManager.Publish(ex);
                QuickForms.ErrorMessage("There was a problem initializing table sharing: [" + ex.Message + "]");
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Besides visibility, SaveAndClose uses this checkbox to decide whether any ALTOBJ
            // rows are written back.
            nodeCheckingTreeTableSharingUniqueness.Visible = checkEdit1.Checked;
            label3.Visible = checkEdit1.Checked;
        }

        /// <summary>
        /// Compares table names case-insensitively. On a match it returns the shared object
        /// positioned on that row, so the caller's writes change that row; it returns null when
        /// there are no rows or no match.
        /// </summary>
        private TableSharing GoToTableSharingRecord(string tableName)
        {
            if (tableSharing != null && tableSharing.RowCount > 0) {
                tableSharing.Rewind();
                do {
                    if (tableName.ToUpper() == tableSharing.s_TableName.ToUpper()) {
                        return tableSharing;
                    }
                } while (tableSharing.MoveNext());
            }
            return null;
        }

        private void linkLabelCreateDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveAndClose();
        }

        private void SaveAndClose()
        {
            try {
                // A Cancel answer in the transfer prompt aborts the save before any row is
                // touched.
                if (!CheckForRecordsToTransfer()) {
                    return;
                }
                // Rows for the tables in tableSharingModules are marked deleted first, so a table
                // that is no longer checked loses its share.
                foreach (TableModuleInfo tableModuleInfo in tableSharingModules.Values) {
                    TableSharing ts = GoToTableSharingRecord(tableModuleInfo.MasterEntityTableName);
                    if (ts != null) {
                        ts.MarkAsDeleted();
                    }
                }
                ModuleInfoBase[] checkedModuleInfos = nodeCheckingTreeTableSharing1.GetCheckedModules();
                foreach (ModuleInfoBase documentModuleInfo in checkedModuleInfos) {
                    if (documentModuleInfo is TableModuleInfo) {
                        TableSharing ts = GoToTableSharingRecord(((TableModuleInfo)documentModuleInfo).MasterEntityTableName);
                        // An existing row is pointed at the checked module's directory; otherwise
                        // a new row is added for its master table.
                        if (ts != null) {
                            ts.DirectoryName = documentModuleInfo.DataDirectory.Name;
                        }
                        else {
                            tableSharing.AddNew();
                            tableSharing.DirectoryName = documentModuleInfo.DataDirectory.Name;
                            tableSharing.TableName = ((TableModuleInfo)documentModuleInfo).MasterEntityTableName;
                        }
                    }
                }
                // All ALTOBJ rows are removed and then rebuilt from the uniqueness tree, so
                // unchecking a directory drops it.
                if (alternateObjectsPossible) {
                    if (tableSharing != null && tableSharing.RowCount > 0) {
                        tableSharing.Rewind();
                        do {
                            if (tableSharing.s_TableName.ToUpper().Contains("ALTOBJ".ToUpper())) {
                                tableSharing.MarkAsDeleted();
                            }
                        } while (tableSharing.MoveNext());
                    }
                    if (checkEdit1.Checked && tableSharing != null) {
                        int x = 0;
                        foreach (ModuleInfoBase documentModuleInfo in nodeCheckingTreeTableSharingUniqueness.GetCheckedModules()) {
                            if (documentModuleInfo is DirectoryModuleInfo) {
                                tableSharing.AddNew();
                                tableSharing.DirectoryName = documentModuleInfo.DataDirectory.Name;
                                // Only DirectoryModuleInfo nodes count: three checked directories
                                // give x = 0, 1, 2 and the names ALTOBJ, ALTOBJ2, ALTOBJ3.
                                tableSharing.TableName = "ALTOBJ" + (x > 0 ? (x + 1).ToString() : "");
                                x++;
                            }
                        }
                    }
                }
                // The form closes only after the save and the share refresh succeed.
                tableSharing.Save();
                directoryInfo.RefreshTableShares();
                this.Close();
            }
            catch (Exception ex) {
                // A failure is published only, with no message shown, and the form stays open.
                ExceptionManager.Publish(ex);
            }
        }

        /// <summary>
        /// Returns false only when the user picks Cancel; Yes transfers at once, before anything is
        /// saved, and No moves on. It prompts only for a checked table module that is not already
        /// shared, whose module also exists in this directory, whose entities support transfer, and
        /// which has at least one record here.
        /// </summary>
        private bool CheckForRecordsToTransfer()
        {
            ModuleInfoBase[] checkedModuleInfos = nodeCheckingTreeTableSharing1.GetCheckedModules();
            foreach (ModuleInfoBase documentModuleInfo in checkedModuleInfos) {
                if (documentModuleInfo is TableModuleInfo
                    && tableSharingModules[((TableModuleInfo)documentModuleInfo).MasterEntityTableName.ToLower()] == null
                    && ModuleInfoCollection.GetTableModuleInfo(directoryInfo.Name, ((TableModuleInfo)documentModuleInfo).ModuleName.ToString()) != null) {
                    Alvavik.BusinessHybrid.Entities.EntitiesInfo thisEntitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(((TableModuleInfo)documentModuleInfo).MasterEntityTableName);
                    if (thisEntitiesInfo.SupportsTransferWhenTableSharing) {
                        thisEntitiesInfo.ConnectionString = directoryInfo.ConnectionString;
                        int count = thisEntitiesInfo.MasterEntity.GetRecordCountForCurrentScope();
                        if (count > 0) {
                            DialogResult result = QuickForms.SureWithCancel("You have selected to use [" + documentModuleInfo.Caption +
                                "] records from [" + documentModuleInfo.DataDirectory.Caption + "], but there are [" + count.ToString() +
                                "] [" + documentModuleInfo.Caption + "] records in [" + directoryInfo.Caption +
                                "] that will no longer be accessible.  Do you want to transfer these records into [" +
                                documentModuleInfo.DataDirectory.Caption + "]?  Duplicate records will be ignored.");
                            switch (result) {
                                case DialogResult.Yes:
                                    TransferTableRecords((TableModuleInfo)documentModuleInfo);
                                    break;
                                case DialogResult.No:
                                    break;
                                case DialogResult.Cancel:
                                    return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        private void TransferTableRecords(TableModuleInfo tableModuleInfo)
        {
            // The entities are bound to this directory's connection string, so they read the
            // records that the new share would hide.
            Alvavik.BusinessHybrid.Entities.EntitiesInfo thisEntitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);
            thisEntitiesInfo.ConnectionString = directoryInfo.ConnectionString;
            Controllers.TransferController transferController = new Alvavik.WinUIHybrid.Controllers.TransferController(directoryInfo, thisEntitiesInfo, null);
            // TransferAll receives the module's own directory, and IgnoreDuplicate matches the
            // prompt's promise that duplicate records are ignored.
            transferController.TransferAll(tableModuleInfo.DataDirectory, Controllers.DuplicateRecordAction.IgnoreDuplicate, null,
                true, null, null, true, null);
        }

		private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Closes without saving; changes made to the loaded rows are not written.
			this.Close();
        }


	}
}
