/*
 * Maps source database fields onto target tables and columns, then converts source records into
 * target entities. Choosing a target database fills the table pull-downs from sp_tables and the
 * supplemental-type pull-down from the data directory; BuildPullDowns2 fills the field pull-down
 * with "column;type;length;label" entries, and addProficioKey later takes the column name back out
 * of those entries. Grid filters come from the selected view, filter set and major data filter
 * set. RunConversion builds a key cross-reference from the mapping rows in AnalysisTable, then
 * reads the source in batches through BuildDataSetView. It converts each main row and its related
 * child rows and saves the collected entities, until a batch comes back empty or the record limit
 * is reached. The steps share form-level state such as dbmetadata, AnalysisTable, dataSet,
 * primaryKey, entitiesArray and convertedCounter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.UpgradeTools;
using Alvavik.BusinessHybrid.Lexicon;
using System.IO;
namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormConversionMapping : Form
    {
        /// <summary>
        /// Looks up the label stored for one field in the given database's defaults table and
        /// returns the Field_lbl of the first match, or an empty string when no row matches. Single
        /// quotes in the table and field names are doubled so they can sit inside the SQL literals.
        /// </summary>
        private string getProficioLabel(string dataBase, string tableName, string fieldName)
        {
            DatabaseMetadata proficioDefaults = new DatabaseMetadata();
            proficioDefaults.ConnectionString = ConnectionStringTools.DbfConnectionString;
            proficioDefaults.LoadFromSql("use " + dataBase +
                ";SELECT Field_lbl FROM defaults WHERE " +
                "[database] = '" + tableName.Replace("'", "''") + "' AND " +
                "field_name = '" + fieldName.Replace("'", "''") + "'", null, CommandType.Text);
            if (proficioDefaults.DefaultView.Count > 0)
            {
                return proficioDefaults.DefaultView[0]["Field_lbl"].ToString();
            }
            return "";
        }
        /// <summary>
        /// Refills the field pull-down (repositoryItemComboBox20) with the columns of the target
        /// table named on the focused SuperFieldMapping row. It does nothing when no row is focused
        /// (negative handle), and it leaves the list untouched when the data-source index is past
        /// the end of the mapping view.
        /// </summary>
        private void BuildPullDowns2()
        {
            int autoFilterRow;
            string proficioTable;
            ArrayList Labels = new ArrayList();
            autoFilterRow = gridView10.FocusedRowHandle;
            if (autoFilterRow < 0)
            {
                return;
            }
            proficioTable = "";
            autoFilterRow = gridView10.GetDataSourceRowIndex(autoFilterRow);
            if (autoFilterRow < SuperFieldMapping.DefaultView.Count)
            {
                proficioTable = SuperFieldMapping.DefaultView[autoFilterRow]["TargetTable"].ToString();
                // The list is cleared only when a mapping row was found, so a blank TargetTable
                // leaves an empty list rather than stale entries.
                repositoryItemComboBox20.Items.Clear();
                if (proficioTable != string.Empty)
                {
                    // Reuses dbmetadata.MasterEntity as a scratch result set, so this query
                    // overwrites whatever BuildTableList last loaded into it.
                    dbmetadata.MasterEntity.LoadFromSql(
                        "use " + comboTargetDatabase.Text +
                        ";SELECT table_name,ordinal_position,column_name,data_type,  is_nullable,character_maximum_length" +
                        " FROM information_schema.COLUMNS WHERE " +
                        "table_name =  '" + proficioTable.Replace("'", "''") + "'  ORDER BY column_name", null, CommandType.Text);
                    // The blank entry is added before the sorted entries so that it always stays
                    // first in the list.
                    repositoryItemComboBox20.Items.Add("");
                    foreach (DataRow x in dbmetadata.MasterEntity.DefaultView.Table.Rows)
                    {
                        // The label is put first so that the sort below orders the list by label.
                        // For example, label "Title", column "title_n", type "varchar", length
                        // "50" gives "Title;title_n;varchar;50", and a column with no label starts
                        // with ";" and sorts ahead of the labelled ones.
                        Labels.Add(getProficioLabel(comboTargetDatabase.Text, proficioTable, x["Column_Name"].ToString()) + ";" + x["Column_Name"].ToString() + ";" + x["Data_Type"].ToString() + ";" + x["character_maximum_Length"].ToString());
                    }
                }
            }
            Labels.Sort();
            string Label;
            string FieldName;
            foreach (string rs in Labels)
            {
                // The text before the first ";" is the label and everything after it is
                // "column;type;length". They are rejoined so the column name comes first, so
                // "Title;title_n;varchar;50" becomes "title_n;varchar;50;Title". Code that reads
                // the mapping splits on the first ";" to get the column name.
                Label = rs.Substring(0, rs.IndexOf(";"));
                FieldName = rs.Substring(rs.IndexOf(";") + 1);
                repositoryItemComboBox20.Items.Add(FieldName + ";" + Label);
            }

        }
        #region DatabaseSelecting
        /// <summary>
        /// Refreshes the major data filter set list each time this tab page is entered.
        /// </summary>
        private void xtraTabPage5_Enter(object sender, EventArgs e)
        {
            buildMajorDataFilterSets();
        }
        
        private void comboTargetDatabase_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        /// <summary>
        /// Order matters here: the table lists and target tables are rebuilt before the data
        /// directory info and its supplemental types are read for the new database.
        /// </summary>
        private void comboTargetDatabase_EditValueChanged(object sender, EventArgs e)
        {
            BuildTableList();
            BuildProficioTables();
            GetDataDirectoryInfo();
        }
        /// <summary>
        /// Derives the data directory name from the target database name, loads that directory, and
        /// refills the supplemental-type pull-down with a blank entry followed by the type names in
        /// sorted-list order. Failures are reported in a message box and not rethrown.
        /// </summary>
        private void GetDataDirectoryInfo()
        {
            if (comboTargetDatabase.Text == string.Empty)
            {
                return;
            }
            try
            {
                // Takes the text after the first underscore, so "db_Collections" gives
                // "Collections". With no underscore, IndexOf returns -1 and the +1 makes the whole
                // name the directory name.
                directoryName = comboTargetDatabase.Text.Substring(comboTargetDatabase.Text.IndexOf("_") + 1);
                SystemMetadata.LoadDirectory(directoryName);
                dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                repositoryItemComboBox22.Items.Clear();
                repositoryItemComboBox22.Items.Add("");
                SortedList supplementals = dataDirectoryInfo.Supplementals.GetSortedList();
                foreach (SupplementalType supplementalType in supplementals.Values)
                {
                    repositoryItemComboBox22.Items.Add(supplementalType.TypeName);
                }
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Error getting data directory info: " + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Lists the base tables of the target database into two pull-downs, which always receive
        /// the same entries. Nothing happens when no database is selected, and errors are shown in
        /// a message box.
        /// </summary>
        private void BuildTableList()
        {
            if (comboTargetDatabase.Text == string.Empty)
            {
                return;
            }
            repositoryItemComboBox11.Items.Clear();
            repositoryItemComboBox21.Items.Clear();
            try
            {
                // dbmetadata is created once and then reused; BuildPullDowns2 depends on it
                // existing.
                if (dbmetadata == null)
                {
                     dbmetadata = new DatabaseMetadataEntities(); 
                }
                
                dbmetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
                dbmetadata.MasterEntity.LoadFromSql("use " + comboTargetDatabase.Text + ";execute sp_tables", null, CommandType.Text);
                string tableName;
                foreach (DataRow table in dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    // sp_tables also returns views and system tables, so only rows whose type is
                    // "table" are kept. The dtproperties table and any table whose name contains
                    // "multrel" in any letter case are skipped.
                    if (table["Table_Type"].ToString().ToLower() == "table" && table["Table_Name"].ToString().ToLower() != "dtproperties")
                    {
                        tableName = table["Table_Name"].ToString().Trim();
                        if (tableName.ToLower().IndexOf("multrel") == -1)
                        {
                            repositoryItemComboBox11.Items.Add(tableName);
                            repositoryItemComboBox21.Items.Add(tableName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Error building table list: " + Environment.NewLine + ex.Message);
            }

        }
        #endregion
        #region FiltersAndDataSets
        /// <summary>
        /// Saves the current filter of the data grid as a new filter set for the selected view,
        /// then rebuilds the filter set list so it shows up at once.
        /// </summary>
        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRow row = filterSets.DefaultView.Table.NewRow();
            row["ViewName"] = comboBoxViewSelect.Text;
            row["Filter"] = ((ColumnView)gridControl3.ViewCollection[0]).ActiveFilterString;
            filterSets.DefaultView.Table.Rows.Add(row);
            buildFilterSets();
        }
        #endregion
        #region ModifyAnalysisGrid
        /// <summary>
        /// Appends a copy of each selected analysis row to the end of AnalysisTable, copying the
        /// values column by column. Grid row handles are turned into data-source indices first
        /// because the grid's visible order can differ from the view's order.
        /// </summary>
        private void linkLabel1CopySelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] foundRows;
            foundRows = gridView7.GetSelectedRows();
            int r;
            DataRow newRow;
            foreach (int row in foundRows)
            {
                r = gridView7.GetDataSourceRowIndex(row);
                newRow = AnalysisTable.DefaultView.Table.NewRow();
                foreach (DataColumn column in AnalysisTable.DefaultView.Table.Columns)
                {
                    newRow[column.ColumnName] = AnalysisTable.DefaultView[r][column.ColumnName];
                }
                AnalysisTable.DefaultView.Table.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// The rows are collected first and deleted afterwards, because deleting while still
        /// resolving indices would shift the view and pick the wrong rows. Handles that map to -1
        /// leave null slots in the array, and those slots are skipped.
        /// </summary>
        private void linkLabelRemoveSelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] foundRows;
            foundRows = gridView7.GetSelectedRows();
            DataRow[] rowsToRemove = new DataRow[foundRows.Length];
            int i = 0;
            int rowIndex;
            foreach (int row in foundRows)
            {
                rowIndex = gridView7.GetDataSourceRowIndex(row);
                if (rowIndex > -1)
                {
                    rowsToRemove[i] = AnalysisTable.DefaultView[rowIndex].Row;
                    i++;
                }
            }
            foreach (DataRow rowToRemove in rowsToRemove)
            {
                if (rowToRemove != null)
                {
                    // Delete removes a row that was added but never accepted. Any other row is
                    // only marked as deleted.
                    rowToRemove.Delete();
                }
            }
        }
        #endregion
        #region RecordDataFilters
        private void comboBoxEditFilterSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilters();
        }
        /// <summary>
        /// Builds the analysis grid filter from up to three parts: the selected source view is
        /// always applied, and the filter set and major data filter set are added only when chosen.
        /// The major set also matches rows whose value sorts at or below a space, which treats
        /// blank values as belonging to every set. For example, view "Objects" with filter set "A"
        /// and no major set gives "[SourceView] = 'Objects' AND ([FilterSet] = 'A' OR [filterSets]
        /// Is Null)".
        /// </summary>
        private void SetFilters()
        {
            string filterSet = comboBoxEditFilterSet.Text.Replace("'", "''");
            string majorDataFilterSet = comboBoxEditMajorDataFilterSet.Text.Replace("'", "''");
            if (filterSet == string.Empty && majorDataFilterSet == string.Empty)
            {
                ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString = 
                    "[SourceView] = '" + comboBoxViewSelect.Text + "'";
                return;
            }
            if (majorDataFilterSet == string.Empty)
            {
                ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString =
                    "[SourceView] = '" + comboBoxViewSelect.Text + "' AND ([FilterSet] = '" + filterSet + "' OR [filterSets] Is Null)";
                return;
            }
            if (filterSet == string.Empty)
            {
                ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString =
                    "[SourceView] = '" + comboBoxViewSelect.Text + "' AND ([MajorDataFilterSet] = '" + majorDataFilterSet + "' OR [MajorDataFilterSet] <= ' ')";
                return;
            }
            ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString =
                "[SourceView] = '" + comboBoxViewSelect.Text + 
                "' AND ([MajorDataFilterSet] = '" + majorDataFilterSet + "' OR [MajorDataFilterSet] <= ' ')" +
                " AND ([FilterSet] = '" + filterSet + "' OR [filterSets] Is Null)";

        }
        /// <summary>
        /// Unlike SetFilters, the combo texts themselves are used as filter expressions on the data
        /// grid. When both are present they are joined with AND, major set first.
        /// </summary>
        private void SetDataFilters()
        {
            if (comboBoxEditFilterSet.Text == string.Empty && comboBoxEditMajorDataFilterSet.Text == string.Empty)
            {
                ((ColumnView)gridControl3.ViewCollection[0]).ActiveFilterString = "";
                return;
            }
            // A major set made only of spaces counts as empty here, so only the filter set text is
            // applied.
            if (comboBoxEditMajorDataFilterSet.Text.Trim() == string.Empty)
            {
                ((ColumnView)gridControl3.ViewCollection[0]).ActiveFilterString = comboBoxEditFilterSet.Text;
                return;
            }
            if (comboBoxEditFilterSet.Text == string.Empty)
            {
                ((ColumnView)gridControl3.ViewCollection[0]).ActiveFilterString = comboBoxEditMajorDataFilterSet.Text;
                return;
            }
            ((ColumnView)gridControl3.ViewCollection[0]).ActiveFilterString =
                comboBoxEditMajorDataFilterSet.Text + " AND " + comboBoxEditFilterSet.Text;

        }
        #endregion
        #region SupplementaryComboBox
        /// <summary>
        /// Collects the DataRows behind the selected analysis grid rows and opens the mass update
        /// dialog on them as a modal window.
        /// </summary>
        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] foundRows;
            foundRows = gridView7.GetSelectedRows();
            DataRow[] rowsToRemove = new DataRow[foundRows.Length];
            int i = 0;
            int rowIndex;
            foreach (int row in foundRows)
            {
                rowIndex = gridView7.GetDataSourceRowIndex(row);
                rowsToRemove[i] = AnalysisTable.DefaultView[rowIndex].Row;
                i++;
            }
            FormMassUpdate updateForm = new FormMassUpdate(rowsToRemove);
            updateForm.ShowDialog();
        }
        #endregion
        #region RecordSet
        /// <summary>
        /// Stores the current filter of the master table grid as a new record set tagged with the
        /// master table name.
        /// </summary>
        private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRow row = recordSets.DefaultView.Table.NewRow();
            row["RecordSet"] = ((ColumnView)gridControl8.ViewCollection[0]).ActiveFilterString;
            row["ViewName"] = comboBoxEditMasterTable.Text;
            recordSets.DefaultView.Table.Rows.Add(row);
        }

        private void comboBoxEdit3_SelectedValueChanged(object sender, EventArgs e)
        {
            selectMasterTable();
        }
        /// <summary>
        /// Loads the first N rows of the chosen master table from the source database into the
        /// master grid, where N comes from the record count control. Nothing happens unless both a
        /// source database and a master table are chosen.
        /// </summary>
        private void selectMasterTable()
        {
            if (comboSourceDataBase.Text == string.Empty || comboBoxEditMasterTable.Text == string.Empty)
            {
                return;
            }
            masterDB = new DatabaseMetadataEntities();
            masterDB.ConnectionString = textSourceConnection.Text;
            masterDB.MasterEntity.LoadFromSql(
                "use " + comboSourceDataBase.Text + ";SELECT TOP " + numericUpDownRecords.Value.ToString() +
                " *  FROM " + comboBoxEditMasterTable.Text, null, CommandType.Text);
            // The old columns are cleared so the grid builds columns for the new table instead of
            // keeping those of the last one.
            gridView8.Columns.Clear();
            gridControl8.DataSource = masterDB.MasterEntity.DefaultView;
            // Limits the record set list to sets saved for this table before the major filter set
            // list is rebuilt.
            recordSets.DefaultView.RowFilter = "ViewName = '" + comboBoxEditMasterTable.Text + "'";
            buildMajorDataFilterSets();
        }
        #endregion
        #region DeleteRecordSets
        /// <summary>
        /// Deletes the focused record set, if any, and then rebuilds the major data filter set
        /// list.
        /// </summary>
        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int autoFilterRow;
            autoFilterRow = gridView9.FocusedRowHandle;
            if (autoFilterRow < 0)
            {
                return;
            }
            autoFilterRow = gridView9.GetDataSourceRowIndex(autoFilterRow);
            if (autoFilterRow < recordSets.DefaultView.Count)
            {
                recordSets.DefaultView[autoFilterRow].Delete();
            }
            buildMajorDataFilterSets();
        }
        #endregion
        #region RecordFilterSets
        private void comboBoxEditMajorDataFilterSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilters();
        }
        #endregion
 
        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RunConversion();

        }  
        /// <summary>
        /// Sets the view, major filter set and limits on the form controls, builds the browse view
        /// and runs the conversion. It returns the number of records converted. The master table
        /// box gets the view text from before ViewSelected is applied.
        /// </summary>
        public int RunConversion(string ViewSelected, string FilterToUse, int NumberOfRecords)
        {
            comboBoxEditMasterTable.Text = comboBoxViewSelect.Text;
            comboBoxEditMajorDataFilterSet.Text = FilterToUse;
            this.numericUpDownRecords.Value = 5000;
            comboBoxViewSelect.Text = ViewSelected;
            BuildBrowseView();
            numericUpDownConvertOnly.Value = NumberOfRecords;
            RunConversion();
            return convertedCounter;
        }
        /// <summary>
        /// Converts every source record that passes the current filters. It resets the per-run
        /// state and builds the key cross-reference, then loops over batches of the main table. In
        /// each batch, every row with a primary key is converted along with its related child rows,
        /// and the collected entities are saved. The loop stops on an empty batch or once the
        /// record limit is reached. Afterwards it builds the archaeology hierarchy if that was
        /// flagged, clears the working tables, restores the analysis grid filter and writes any
        /// missing-image report.
        /// </summary>
        private void RunConversion()
        {
            NextNumbers = new Hashtable();
            numberFileData = new NumberFileData();
            numberFileData.ConnectionString = dataDirectoryInfo.ConnectionStrings["NumberFile"];
            UpdateProficioKeys();
            recordIDXref.DefaultView.Table.Rows.Clear();
            MissingImageCount = 0;
            MissingImageFiles = "";
            LastMissing = "";
            // The analysis filter is saved here and restored at the end, because only mapped rows
            // (those with a TargetFieldName) may take part while the conversion runs.
            string filterbeforeconversion = ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString;
            ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString = 
                "("+ ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString + ") " +
                " AND [TargetFieldName] Is Not Null";
            resetXref = false;
            this.SetDataFilters();
            statusBar1.Text = "";
            CreateArchaeologyHierarchy = false;
            entitiesArray = new ArrayList();
            //first run the conversion on the browse view
            int j = 0;
            convertedCounter = 0;
            int restartNumber = -1;
            string restartKey = "";
            bool stopConvert = false;
            bool convertLexicon = false;
            // Lexicon conversion is chosen only by the view name "lexicon" in any letter case, and
            // it uses ConvertLexicon instead of the field mappings.
            if (comboBoxViewSelect.Text.ToLower() == "lexicon")
            {
                convertLexicon = true;
            }
            //check for restart sequence
            int restart;
            restart = 0;
            // restart.txt, read from the current working directory, gives the grid row index at
            // which each batch's loop begins. If the text can't be parsed as an integer the error
            // is swallowed and restart stays 0.
            if (File.Exists("restart.txt"))
            {
                try
                {
                    string sr;
                    sr = File.ReadAllText("restart.txt");
                    restart = Convert.ToInt32(sr);
                }
                catch
                {
                }
            }
            do
            {
                // The first batch is read with -1 and an empty key. Later batches pass the last
                // key of the previous batch, so that BuildDataSetView can continue from there.
                BuildDataSetView(false, restartNumber, restartKey);
                SetDataFilters();
                DataTable mainTable;
                mainTable = dataSet.Tables[comboBoxViewSelect.Text];
                // An empty batch ends the whole run, which is the normal end when no record limit
                // applies.
                if (mainTable.DefaultView.Count == 0)
                {
                    break;
                }
                for (j = restart; j < gridView3.RowCount; j++)
                {
                    ImagesKeyNotFoundThisRecord = 0;
                    foundSpecial = false;
                    images = null;
                    imageController = null;
                    // Grid row j is mapped to its data-source index so that the row is read in
                    // grid order, with the data filters applied.
                    DataRow row = mainTable.DefaultView[gridView3.GetDataSourceRowIndex(j)].Row;
                        // Rows with a null primary key are skipped and not counted, but the status
                        // and limit checks below still run for them.
                        if (!(row[primaryKey] is DBNull))
                    {
                            if (convertLexicon)
                        {
                                // A lexicon row counts as converted only when ConvertLexicon found
                                // related terms for it.
                                if (ConvertLexicon(dataSet, row))
                            {
                                convertedCounter++;
                            }
                        }
                        else
                        {
                                //convert the main table
                                ConvertDataRow(primaryKey, row, comboBoxViewSelect.Text);
                                if (ImagesKeyNotFoundThisRecord > 0)
                                {
                                    MissingImageFiles = MissingImageFiles + Environment.NewLine + "Not found on any level key: " + row[primaryKey].ToString();
                                }
                                //now convert tables in subordinate relationship
                                DataTable child;
                                int childKey;
                                string kv;
                                DataRow[] dRows = null;
                                // For each relation in the data set, the child rows matching this
                                // parent's key are found and converted. The key is compared as a
                                // number when primaryKeyInt is set and as a quoted string
                                // otherwise, and a blank parent value skips that relation.
                                foreach (DataRelation dr in dataSet.Relations)
                                {
                                    child = dr.ChildTable;
                                    childKey = -1;
                                    kv = "";
                                    dRows = new DataRow[1];
                                    if (row[dr.ParentColumns[0].ToString()].ToString().Trim() != string.Empty)
                                    {
                                        if (primaryKeyInt)
                                        {
                                            childKey = Convert.ToInt32(row[dr.ParentColumns[0].ToString()]);
                                            dRows = child.Select(dr.ChildColumns[0].ToString() + " = " + childKey);
                                        }
                                        else
                                        {
                                            kv = row[dr.ParentColumns[0].ToString()].ToString();
                                            dRows = child.Select(dr.ChildColumns[0].ToString() + " = '" + kv + "'");
                                        }
                                        foreach (DataRow drr in dRows)
                                        {
                                            ConvertDataRow(dr.ChildColumns[0].ToString(), drr, child.TableName);
                                        }
                                    }
                                }
                                // Every entity collection gathered so far is saved after each
                                // record. The special sister entity of the objects table is saved
                                // only when this record set foundSpecial.
                                foreach (EntitiesInfo ne in entitiesArray)
                                {
                                    ne.MasterEntity.Save();
                                    if (foundSpecial)
                                    {
                                        if (ne.MasterEntityTableName.ToLower() == "objects")
                                        {
                                            if (ne.SisterEntities["special"] != null)
                                            {
                                                ((Special)ne.SisterEntities["special"]).Save();
                                            }
                                        }
                                    }
                                }
                                convertedCounter++;
                            }
                            statusBar1.Text = convertedCounter.ToString() + " records converted.  Reading " + j.ToString() + " out of "+ gridView3.RowCount.ToString();
                            // A limit of -1 means no limit. Otherwise the run stops once
                            // convertedCounter reaches the limit, so a limit of 100 stops right
                            // after the 100th converted record, part way through the batch.
                            if (numericUpDownConvertOnly.Value > -1)
                            {
                                if ((decimal)convertedCounter == numericUpDownConvertOnly.Value || (decimal)convertedCounter > numericUpDownConvertOnly.Value)
                                {
                                    stopConvert = true;
                                    break;
                                }
                            }
                        }
                        
                }
                //this will set up for the next batch
                if (primaryKeyInt)
                {
                    // The last row of the batch view supplies the restart value for the next
                    // BuildDataSetView call: a number when the key is an integer, otherwise its
                    // string form.
                    if (mainTable.DefaultView[mainTable.DefaultView.Count - 1][primaryKey] is decimal)
                    {
                        restartNumber = Convert.ToInt32(mainTable.DefaultView[mainTable.DefaultView.Count - 1][primaryKey]);
                    }
                    else
                    {
                        restartNumber = Convert.ToInt32(mainTable.DefaultView[mainTable.DefaultView.Count - 1][primaryKey]);
                    }
                }
                else
                {
                    restartKey = mainTable.DefaultView[mainTable.DefaultView.Count - 1][primaryKey].ToString();
                }
            }
            while (!stopConvert);
            //create arch hierarchy at very end
            if (CreateArchaeologyHierarchy)
            {
                try
                {
                    ClientUpgrade cu = new ClientUpgrade(-1);
                    ArrayList entitiesInfoArray = new ArrayList();
                    cu.ProgressInfo = new ProgressInfo("Archaeology Hierarchy", "Progress", 0, 1);
                    cu.AddArchaeologyRelationshipRecords(dataDirectoryInfo, EntityTableNames.Operations, entitiesInfoArray, "");
                    cu.AddArchaeologyRelationshipRecords(dataDirectoryInfo, EntityTableNames.FieldSeries, entitiesInfoArray, "");
                    cu.AddArchaeologyRelationshipRecords(dataDirectoryInfo, EntityTableNames.Areas, entitiesInfoArray, "");
                }
                catch
                {
                }
            }
            // Both calls clear the working tables so the form does not keep the converted data
            // after the run.
            BuildProficioTables(); //clear the table
            BuildDataSetView(false, -1, ""); //clear the dataset
            ((ColumnView)gridControl7.ViewCollection[0]).ActiveFilterString = filterbeforeconversion;
            // The summary message is shown only when calledInterface is not set.
            if (!calledInterface)
            {
                QuickForms.NormalMessage("Converted " + convertedCounter.ToString() + " records");
            }
            statusBar1.Text = "";
            // The report goes to MissingImages.txt in the current working directory, with the
            // missing count on the first line.
            if (MissingImageFiles != string.Empty)
            {
                MissingImageFiles = "Missing image count: " + MissingImageCount.ToString() + Environment.NewLine + MissingImageFiles;
                File.WriteAllText("MissingImages.txt", MissingImageFiles);
            }
        }
        /// <summary>
        /// Rebuilds proficioKeysXref from the current mappings. It has one row for each key column
        /// of the listed target tables that has a mapping, giving the source table, source field
        /// and special instructions for that key.
        /// </summary>
        private void UpdateProficioKeys()
        {
            proficioKeysXref = new DataTable();
            proficioKeysXref.Columns.Add("ProficioTableName");
            proficioKeysXref.Columns.Add("ProficioKeyColumnName");
            proficioKeysXref.Columns.Add("KeySequence", typeof(int));
            proficioKeysXref.Columns.Add("SourceTableName");
            proficioKeysXref.Columns.Add("SourceFieldName");
            proficioKeysXref.Columns.Add("SpecialInstructions");
            // CurrentKeys is a new case-sensitive Hashtable, and each table name goes in exactly
            // once with an empty value. A repeated name in the list would make Add throw.
            CurrentKeys = new Hashtable();
            KeysSource = new Hashtable();
            addProficioKey("access");
            addProficioKey("artist");
            addProficioKey("patron");
            addProficioKey("oloant");
            addProficioKey("exhibt");
            addProficioKey("oloanf");
            addProficioKey("objects");
            addProficioKey("deac");
            addProficioKey("library");
            addProficioKey("gena");
            addProficioKey("genb");
            addProficioKey("site");
            addProficioKey("group");
            addProficioKey("series");
            addProficioKey("fileunit");
            addProficioKey("biblio");
            addProficioKey("Conserv");
            addProficioKey("Maint");
            addProficioKey("Restrict");
            addProficioKey("Artifact");
            addProficioKey("Context");
            addProficioKey("Mstrcxt");
            addProficioKey("Arcobjects");
            addProficioKey("Projfile");
            
        }
        /// <summary>
        /// KeySequence counts only the key columns that have a mapping, so for keys a, b, c with b
        /// unmapped, a gets 0 and c gets 1.
        /// </summary>
        private void addProficioKey(string tableName)
        {
            CurrentKeys.Add(tableName, "");
            int sequenceCounter;
            sequenceCounter = 0;
            EntitiesInfo ne = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            string[] keys = ne.ReadablePrimaryKeyColumnArray;
            foreach (string key in keys)
            {
                DataRow sourceMappingRow = getMappingRow(tableName, key);
                if (sourceMappingRow != null)
                {
                    DataRow newRow = proficioKeysXref.DefaultView.Table.NewRow();
                    //ProficioTableName,ProficioKeyColumnName,KeySequence,SourceTableName,SourceFieldName,SpecialInstructions
                    newRow["ProficioTableName"] = sourceMappingRow["TargetTable"].ToString().ToLower();
                    // The mapped target field holds "column;type;length;label", so only the text
                    // before the first ";" is kept, e.g. "acc_no;varchar;20;Number" gives
                    // "acc_no".
                    string kn = sourceMappingRow["TargetFieldName"].ToString();
                    if (kn.IndexOf(";") > -1)
                    {
                        kn = kn.Substring(0, kn.IndexOf(";"));
                    }
                    newRow["ProficioKeyColumnName"] = kn;
                    newRow["KeySequence"] = sequenceCounter;
                    sequenceCounter++;
                    newRow["SourceTableName"] = sourceMappingRow["SourceTableName"].ToString();
                    newRow["SourceFieldName"] = sourceMappingRow["SourceFieldName"].ToString();
                    newRow["SpecialInstructions"] = sourceMappingRow["SpecialConversionFunction"].ToString();
                    proficioKeysXref.DefaultView.Table.Rows.Add(newRow);
                }
            }
        }
        /// <summary>
        /// Finds the first analysis row that maps the selected source view to the given target
        /// table and key column. The like pattern needs TargetFieldName to begin with the column
        /// name followed by ";". The RowFilter is set to an empty string on both paths, so any
        /// filter the view had before is lost.
        /// </summary>
        private DataRow getMappingRow(string tableName, string keyColumn)
        {
            AnalysisTable.DefaultView.RowFilter =
                "TargetTable = '" + tableName + "' and TargetFieldName like '" + keyColumn + ";%' " +
                "and SourceView = '" + comboBoxViewSelect.Text + "'";
            if (AnalysisTable.DefaultView.Count > 0)
            {
                DataRow rtRow = AnalysisTable.DefaultView[0].Row;
                AnalysisTable.DefaultView.RowFilter = "";
                return rtRow;
            }
            AnalysisTable.DefaultView.RowFilter = "";
            return null;
        }
        /// <summary>
        /// Converts one lexicon term by reading its links from RELATED_LEX_TERMS in the source
        /// database, first where it is the subject and then where it is the object. It returns true
        /// if either query returned any row, whatever the relation type.
        /// </summary>
        private bool ConvertLexicon(DataSet lexiconDataSet, DataRow oneRow)
        {
            bool returnValue = false;
            // The term and relation entities are created once and kept across calls. Each is
            // loaded with Top 1, and Top is then set back to -1 for later queries.
            if (netTerm == null)
            {
                netTerm = new NetTerm();
                netTerm.ConnectionString = ConnectionStringTools.DbfConnectionString;
                netTerm.Query.Top = 1;
                netTerm.Query.Load();
                netTerm.Query.Top = -1;
                netRelate = new NetRelate();
                netRelate.ConnectionString = ConnectionStringTools.DbfConnectionString;
                netRelate.Query.Top = 1;
                netRelate.Query.Load();
                netRelate.Query.Top = -1;
            }
            string lexiconKey;
            // The key is turned into a whole number and written in the invariant culture, so a
            // value stored as 42.0 becomes "42" in the SQL text.
            lexiconKey = Convert.ToInt64(oneRow["lexicon_key"], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            int lexiconId;
            lexiconId = 1000000;
            DataRow[] childRows = oneRow.GetChildRows(lexiconDataSet.Relations[0]);
            // The related-term queries run only when the row has at least one child row through
            // the first relation of the data set.
            if (childRows.Length > 0)
            {
                string term;
                term = childRows[0]["term"].ToString();
                DatabaseMetadataEntities networkedDB = new DatabaseMetadataEntities();
                networkedDB.ConnectionString = textSourceConnection.Text;

                networkedDB.MasterEntity.LoadFromSql(
                   "use " + comboSourceDataBase.Text + ";SELECT  * FROM [RELATED_LEX_TERMS] WHERE [RELATED_LEX_TERMS].[subject_term_key] = " +
                   lexiconKey, null, CommandType.Text);
                foreach (DataRow newRow in networkedDB.MasterEntity.DefaultView.Table.Rows)
                {
                    returnValue = true;
                    if (newRow["relation"].ToString().ToLower() == "broader term")
                    {

                        // A "broader term" row passes subject then object with type "P". A
                        // "preferred term" row reverses them, object then subject, with type "S".
                        // Any other relation is ignored.
                        addRelation(GetTermID((int)newRow["subject_term_key"], oneRow, lexiconId), GetTermID((int)newRow["object_term_key"], oneRow, lexiconId), "P", lexiconId);
                    }
                    else if (newRow["relation"].ToString().ToLower() == "preferred term")
                    {
                        addRelation(GetTermID((int)newRow["object_term_key"], oneRow, lexiconId), GetTermID((int)newRow["subject_term_key"], oneRow, lexiconId), "S", lexiconId);
                    }


                }

                // The same MasterEntity is reloaded with the rows where this term is the object,
                // so the loop below handles links that point at this term.
                networkedDB.MasterEntity.LoadFromSql(
                   "use " + comboSourceDataBase.Text + ";SELECT  * FROM [RELATED_LEX_TERMS] WHERE [RELATED_LEX_TERMS].[object_term_key] = " +
                   lexiconKey, null, CommandType.Text);
                foreach (DataRow newRow in networkedDB.MasterEntity.DefaultView.Table.Rows)
                {
                    returnValue = true;
                    if (newRow["relation"].ToString().ToLower() == "broader term")
                    {

                        addRelation(GetTermID((int)newRow["subject_term_key"], oneRow, lexiconId), GetTermID((int)newRow["object_term_key"], oneRow, lexiconId), "P", lexiconId);
                    }
                    else if (newRow["relation"].ToString().ToLower() == "preferred term")
                    {
                        addRelation(GetTermID((int)newRow["object_term_key"], oneRow, lexiconId), GetTermID((int)newRow["subject_term_key"], oneRow, lexiconId), "S", lexiconId);
                    }


                }

            }
           return returnValue;
           
        }
    }
}
