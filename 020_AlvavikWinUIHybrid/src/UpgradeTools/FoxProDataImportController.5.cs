/*
 * Imports FoxPro data into the destination database: supplemental rows from the multrel table,
 * second-level supplemental rows, tag sets stored as per-table .dbf files, and quick report
 * layouts from quickrpt. Each import reads source rows through TableInterface and builds rows on
 * business entities bound to destinationDirectoryInfo's connection string. Old record ids become
 * new ones through Hashtable cross references keyed by the source record id. Progress text is
 * rebuilt from the caller's original description, and problems go to upgradeMessages as
 * LogMessageInfo entries. Instance fields carry state between calls: duplicatesCounter,
 * supplementalRecordId and duplicateChecker for supplemental duplicate detection, and
 * rerunTagsetImport for tag set reruns.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.IO;
using System.Collections.Specialized;
using System.Text;
using MyGeneration.dOOdads;

using Alvavik.UpgradeTables;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.QuickReport;
using Alvavik.WinUIHybrid.ApplicationFramework;


namespace Alvavik.WinUIHybrid.UpgradeTools
{
    public partial class FoxProDataImportController
    {
        /// <summary>
        /// Reads multrel in batches and imports each row through ImportSupplementalRecord into a
        /// fresh entity made by SupplementalDataFactory for tableName, until GetABatch returns an
        /// empty table. The tblfile data is written after each batch. Rows already held in
        /// supplementalDataToAdd then get their record_id translated through xref and are saved,
        /// and summary counts are logged. An error inside a batch is wrapped with the running
        /// record count and rethrown, so one failing row stops the import.
        /// </summary>
        public void ImportSupplementals(string tableName, ArrayList upgradeMessages, ProgressInfo progress, Hashtable xref, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd)
        {

            // The caller's text is kept so each status update appends to it rather than to the
            // previous suffix.
            String progressInfo = progress.Description;
            SupplementalDataBase supplementalData = SupplementalDataFactory.Create(tableName, destinationDirectoryInfo);
            supplementalData.ConnectionString = destinationDirectoryInfo.ConnectionString;

            // Loads the tblfile data for multrel into dataForTblFile before any row is imported;
            // the same Hashtable is written back after every batch.
            LoadDataForTblFileFiles("multrel", dataForTblFile);

            progress.Description = progressInfo + Language.TranslateMessage(" - deleting existing records");

            // Cursor passed to GetABatch; it starts at -1 and is moved after each batch by the
            // update below.
            int lastRecordId = -1;
            
            int batchNumber = 0;
            int numRecords = 0;
            int numInserted = 0;
            // Shared with ImportSupplementalRecord, which increments it for each skipped
            // duplicate; reset here so the closing warning counts only this run.
            duplicatesCounter = 0;
            // Grows beyond BatchSizeSupplementals when rows are held back at a batch boundary, and
            // nothing resets it, so later batches keep the larger size.
            int batchSize = BatchSizeSupplementals;

            // Passed by reference into ImportSupplementalRecord and on to AssignMultrelColumnData,
            // which may fill it; this method saves and clears it.
            BusinessEntity vdData = null;
            TableInterface foxProMultrelTableInterface = new TableInterface(foxproFolderPath, "multrel");
            while (true)
            {
                progress.Description = progressInfo + Language.TranslateMessage(" - loading records batch");
                DataTable dataTable;
                try
                {
                    dataTable = foxProMultrelTableInterface.GetABatch(lastRecordId, batchSize);

                }
                catch (Exception err)
                {
                    throw new Exception("Problem loading batch of records: " + err.Message);
                }
                // An empty batch is the only normal way out of the loop.
                if (dataTable.DefaultView.Count == 0)
                {
                    break;
                }
                
                // Checked before any row of the batch is written, and outside the try below, so
                // the cancellation exception reaches the caller without being wrapped.
                if (progress.CanceledByUser)
				{
					throw new RedCancellationException("Canceled by user");
				}

                try
                {
                    // The first and last rows of the view give the record_id bounds that the
                    // hold-back test and the cursor update compare against.
                    int firstRecordIdInBatch = Convert.ToInt32(dataTable.DefaultView[0]["record_id"]);
                    int lastRecordIdInBatch = Convert.ToInt32(dataTable.DefaultView[dataTable.DefaultView.Count - 1]["record_id"]);
                    // Stays -1 in this method, so the save-and-clear step below runs for every row
                    // whose record_id is not -1.
                    int rowIndexCommitRecordId = -1;

                    for (int i = 0; i < dataTable.DefaultView.Count; i++)
                    {
                        int currentRecordId = Convert.ToInt32(dataTable.DefaultView[i]["record_id"]);
                        if (currentRecordId != rowIndexCommitRecordId)
                        {
                            // Saves whatever the previous row's import left pending in vdData
                            // before this row can replace it.
                            if (vdData != null)
                            {
                                vdData.Save();
                            }
                            vdData = null;
                        }
                        // Keep the records of one record_id together by leaving the last
                        // record_id of the batch for the next batch.
                        if (currentRecordId == lastRecordIdInBatch && lastRecordIdInBatch != firstRecordIdInBatch)
                        {
                            // The next batch is enlarged by the Count - i rows left unprocessed.
                            // Example: BatchSizeSupplementals 100 and a 100-row batch whose last
                            // record_id starts at i = 97 give batchSize 100 + 100 - 97 = 103. When
                            // the whole batch has one record_id nothing is held back, since
                            // otherwise no row of it would be imported.
                            batchSize = BatchSizeSupplementals + dataTable.DefaultView.Count - i;
                            break;
                        }

                        // Each row gets at most two attempts; accepted ends the loop after a
                        // success.
                        int numAttempts = 0;
                        bool accepted = false;
                        do
                        {
                            try
                            {
                                numAttempts++;
                                // A new entity per attempt, so the retry does not reuse the object
                                // the failed attempt was filling.
                                supplementalData = SupplementalDataFactory.Create(tableName, destinationDirectoryInfo);
                                supplementalData.ConnectionString = destinationDirectoryInfo.ConnectionString;

                                numRecords++;
                                // A batch shorter than batchSize is treated as the final one and
                                // an exact total is shown; otherwise the total is a lower bound
                                // marked '+'. Example: BatchSizeSupplementals 100, batchSize 100,
                                // batchNumber 3 and 40 rows show 300 + 40 + 100 - 100 = 340; a
                                // full fourth batch shows 400+.
                                if (dataTable.DefaultView.Count < batchSize)
                                {
                                    progress.Description = progressInfo + Language.TranslateMessage(" - inserting [" + numRecords.ToString() + "] of [" + (batchNumber * BatchSizeSupplementals + dataTable.DefaultView.Count + batchSize - BatchSizeSupplementals).ToString() + "]");
                                }
                                else
                                {
                                    progress.Description = progressInfo + Language.TranslateMessage(" - inserting [" + numRecords.ToString() + "] of [" + (batchNumber * BatchSizeSupplementals + BatchSizeSupplementals).ToString() + "]+");
                                }

                                // False means the row was not stored (vetoed during assignment or
                                // found to be a duplicate); it still counts as accepted but not as
                                // inserted.
                                if (ImportSupplementalRecord(dataTable, i, supplementalData, upgradeMessages, xref, dataForTblFile, tableName,  ref vdData))
                                {
                                    numInserted++;
                                }
                                accepted = true;
                            }
                            catch (Exception supplementalImportError)
                            {
                                // On the first failure a warning is logged, the thread waits three
                                // seconds and the numRecords increment is undone so the retry
                                // reuses the same number; a second failure goes to the batch-level
                                // catch.
                                if (numAttempts < 2)
                                {
                                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual record " + numRecords.ToString() + ":" + supplementalImportError.Message + ".  Trying again"));
                                    System.Threading.Thread.Sleep(3000);
                                    numRecords--;
                                }
                                else
                                {
                                    throw supplementalImportError;
                                }
                            }
                        } while (!accepted && numAttempts < 2);

                    }

                    // Saves the pending entity from the last processed row, including when the
                    // loop stopped at held-back rows.
                    if (vdData != null)
                    {
                        vdData.Save();
                    }

                    // Example: a batch spanning record_id 10 to 25 with rows held back for 25 sets
                    // the cursor to 24, matching the hold-back so the next batch can begin with
                    // those rows; a batch made only of record_id 30 sets it to 30.
                    lastRecordId = firstRecordIdInBatch == lastRecordIdInBatch ? lastRecordIdInBatch : lastRecordIdInBatch - 1;


                    // Update the '\<tablename>.tblfile' files.
                    DeleteDataForTblFileFiles(dataForTblFile);
                    // The tblfile data is written out after each completed batch, not only once at
                    // the end.
                    WriteToDataForTblFileFiles(dataForTblFile);
                }
                catch (Exception errRecord)
                {
                    // Wraps any row failure, including a second failed attempt, with the running
                    // record count; this ends the whole import.
                    throw new Exception("Problem for visual record " + numRecords.ToString() + ":" + errRecord.Message);
                }

                // Second cancellation check, after the batch's rows and tblfile data are written.
                if (progress.CanceledByUser)
				{
					throw new RedCancellationException("Canceled by user");
				}

                // Used only for the progress totals above.
                batchNumber++;
            }
            
            // Cleanup - map record_id cross references into the supplementalDataToAdd where possible
            if (supplementalDataToAdd != null && supplementalDataToAdd.DefaultView != null)
            {
                // xref maps source record_id to the new record id; a row with no int mapping is
                // kept with record_id -1 and an error entry. Example: record_id 57 with xref[57] =
                // 1203 is stored as 1203.
                for (int i = 0; i < supplementalDataToAdd.DefaultView.Count; i ++)
                {
                    int visualRecordId = Convert.ToInt32(supplementalDataToAdd.DefaultView[i]["record_id"]);
                    object vdIdReferece = xref[visualRecordId];
                    if (vdIdReferece is int)
                    {
                        supplementalDataToAdd.DefaultView[i]["record_id"] = vdIdReferece;
                    }
                    else
                    {
                        upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Supplemental record id set to -1 because no source record found for Visual record_id = " + visualRecordId));
                        supplementalDataToAdd.DefaultView[i]["record_id"] = -1;
                    }
                }
                // Saves all translated rows in one call after the loop.
                supplementalDataToAdd.Save();
            }

            if (duplicatesCounter > 0)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, duplicatesCounter.ToString() + " duplicate supplemental records were ignored"));
            }
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + numInserted.ToString() + " records"));
        }

        /// <summary>
        /// Builds one new row on supplementalData from the source row at rowIndex and returns true
        /// only when it was saved. record_id is assigned first, then the other columns except
        /// multrel_id and timestamp, each through AssignMultrelColumnData, which can veto the row
        /// by returning false. A second pass normalises values with FixColumnIssues and builds a
        /// text key used to skip duplicates within one record_id. After the save, invalid dates and
        /// collected messages are logged with a description of the owning master record.
        /// </summary>
        bool ImportSupplementalRecord(DataTable sourceTable, int rowIndex, SupplementalDataBase supplementalData, ArrayList upgradeMessages, Hashtable xref, Hashtable dataForTblFile, string masterTableName, ref BusinessEntity vdNewRecord)
        {
            // Messages gathered by AssignMultrelColumnData; they are logged only if the row is
            // saved.
            ArrayList messages = new ArrayList();
            
            supplementalData.AddNew();
            // Passed to AssignMultrelColumnData and FixColumnIssues; after the save each entry is
            // reported as a field whose invalid DateTime value was set to Null.
            Hashtable fieldsContainingInvalidDates = new Hashtable(); 
            // The row created by AddNew; the second pass reads and rewrites its values directly.
            DataRow newRecord = supplementalData.GetCurrentDataRow();

            // Check for duplicates.  We can't use straight SQL for this because some of the string fields
            // are so long that they must be concatenated with other fields in the select.
            StringBuilder duplicatCheckerRow = new StringBuilder();
            // record_id is assigned on its own before the other columns, and the loop below skips
            // it so it is not assigned twice.
            string visualField = "record_id";
            try
            {
                if (!AssignMultrelColumnData(masterTableName, visualField, sourceTable.DefaultView[rowIndex].Row, 
                    supplementalData, upgradeMessages, xref, dataForTblFile, fieldsContainingInvalidDates, ref vdNewRecord, messages))
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                throw new Exception("Problem assigning " + visualField + ": " + err.Message);
            }

            for (int i = 0; i < sourceTable.DefaultView.Table.Columns.Count; i++)
            {
                visualField = sourceTable.DefaultView.Table.Columns[i].ColumnName;
                if (visualField.ToLower() == "multrel_id" ||
                    visualField.ToLower() == "timestamp" ||
                    visualField.ToLower() == "record_id")
                {
                    continue;
                }
                else
                {
                    try
                    {
                        if (!AssignMultrelColumnData(masterTableName , visualField, sourceTable.DefaultView[rowIndex].Row,
                            supplementalData, upgradeMessages, xref, dataForTblFile, fieldsContainingInvalidDates, ref vdNewRecord, messages))
                        {
                            return false;
                        }
                    }
                    catch (Exception err)
                    {
                        throw new Exception("Problem assigning " + visualField + ": " + err.Message);
                    }
                }
            }

            // Runs after every column is assigned and before the duplicate key is built, so the
            // key is made from the values after replacement.
            EntitiesInfo.ReplaceNullValues(supplementalData);

            for (int i = 0; i < sourceTable.DefaultView.Table.Columns.Count; i++)
            {
                visualField = sourceTable.DefaultView.Table.Columns[i].ColumnName;
                // Unlike the first loop, record_id is included here, so it is fixed and becomes
                // part of the duplicate key.
                if (visualField.ToLower() == "multrel_id" ||
                    visualField.ToLower() == "timestamp")
                {
                    continue;
                }
                else
                {
                    try
                    {
                        FixColumnIssues(sourceTable.DefaultView.Table.Columns[i], newRecord, fieldsContainingInvalidDates, true, true, true, null);
                        // num_fld1 and num_fld2 are stored back as decimal before their text is
                        // added to the key.
                        if (visualField.ToLower() == "num_fld1" || visualField.ToLower() == "num_fld2")
                        {
                            newRecord[visualField] = Convert.ToDecimal(newRecord[visualField]);
                        }
                        // updatetime is left out of the key, so rows differing only in it still
                        // count as duplicates.
                        if (visualField.ToLower() != "updatetime")
                        {
                            if (newRecord.IsNull(visualField))
                            {
                                // A null is written as the text null so it differs from an empty
                                // string in the key.
                                duplicatCheckerRow.Append("null");
                            }
                            else
                            {
                                duplicatCheckerRow.Append(newRecord[visualField].ToString());
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        throw new Exception("Problem fixing " + visualField + ": " + err.Message);
                    }
                }
            }

            // Duplicates are found only among consecutive rows with the same new record_id:
            // supplementalRecordId and duplicateChecker persist between calls, and the checker is
            // cleared whenever record_id changes. Example: for rows with record ids 5, 5, 6, 5,
            // the second row is compared with the first, but the last is not compared with either
            // of them.
            if (supplementalRecordId == (int) newRecord["record_id"])
            { 
                if (duplicateChecker[duplicatCheckerRow.ToString()] != null)
                {
                    duplicatesCounter++;
                    // A duplicate returns false before Save, so it is neither stored nor counted
                    // as inserted.
                    return false;
                }
            }
            else
            {
                supplementalRecordId = (int) newRecord["record_id"];
                duplicateChecker.Clear();
            }
            // The key is recorded for the first row of a new record_id as well, so the next row
            // with that record_id is checked against it.
            duplicateChecker[duplicatCheckerRow.ToString()] = true;

            supplementalData.Save();

            foreach (string fieldName in fieldsContainingInvalidDates.Keys)
            {
                // Each invalid date is reported with the master record description from
                // GetKeyRecordInfo plus the saved row's type_nbr and Cat_fld1.
                string message = GetKeyRecordInfo(masterTableName, supplementalData.ConnectionString, 
                    supplementalData.Record_id) +
                    " - type_nbr=" + supplementalData.s_Type_nbr + ",Cat_fld1=" + supplementalData.s_Cat_fld1 + " - " + fieldName + " had an invalid DateTime value (" +
                    fieldsContainingInvalidDates[fieldName] + "). Setting it to Null.";
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, message));
            }

            foreach (string message in messages)
            {
                string message2 = GetKeyRecordInfo(masterTableName, supplementalData.ConnectionString, 
                    supplementalData.Record_id) + " - " + message + ".";
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, message2));
            }
            return true;
        }

        /// <summary>
        /// Imports every row of the FoxPro table supp2TableName in one pass, creating a fresh
        /// entity per row and delegating to ImportSupp2Record with the two cross references. Any
        /// exception stops the import and is rethrown with the number of the row being processed.
        /// </summary>
        public void ImportSupp2s(string tableName, string supp2TableName, ArrayList upgradeMessages, ProgressInfo progress,
            Hashtable xref, Hashtable xref2)
        {
            String progressInfo = progress.Description;
            BusinessEntity supp2Data = EntityFactory.CreateNewEntity(supp2TableName);
            supp2Data.ConnectionString = destinationDirectoryInfo.ConnectionString;


            progress.Description = progressInfo + Language.TranslateMessage(" - deleting existing records");

            progress.Description = progressInfo + Language.TranslateMessage(" - loading records");

            TableInterface foxProTableInterface = new TableInterface(foxproFolderPath, supp2TableName);
            // SelectAll loads the whole table at once, unlike the batched multrel import.
            DataTable sourceDataTable = foxProTableInterface.SelectAll();

            int numRecords = 0;
            try
            {
                for (int i = 0; i < sourceDataTable.DefaultView.Count; i ++)
                {
                    // A new entity per row; ImportSupp2Record saves it itself.
                    supp2Data = EntityFactory.CreateNewEntity(supp2TableName);
                    supp2Data.ConnectionString = destinationDirectoryInfo.ConnectionString;

                    numRecords++;
                    progress.Description = progressInfo + Language.TranslateMessage(" - inserting [" + numRecords.ToString() + "] of [" + sourceDataTable.DefaultView.Count + "]");

                    ImportSupp2Record(sourceDataTable, i, supp2Data, upgradeMessages, xref, xref2);

                }
            }
            catch (Exception err)
            {
                throw new Exception("Problem for record " + numRecords.ToString() + ":" + err.Message);
            }
            // numRecords counts rows processed, including rows ImportSupp2Record dropped for a
            // missing cross reference.
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + numRecords.ToString() + " " + supp2TableName + " records"));
        }

        /// <summary>
        /// Copies one source row column by column into a new row and saves it. nagprec_id is
        /// translated through xref and objrec_id through xref2. If either has no int mapping, a
        /// warning is logged and the method returns before Save, so the row is dropped. Other
        /// columns are copied as they are, and FixColumnIssues runs after each assignment.
        /// </summary>
        void ImportSupp2Record(DataTable sourceTable, int rowIndex, BusinessEntity supp2Data, ArrayList upgradeMessages, Hashtable xref, Hashtable xref2)
        {
            supp2Data.AddNew();
            Hashtable fieldsContainingInvalidDates = new Hashtable(); 
            DataRow newRecord = supp2Data.GetCurrentDataRow();

            for (int i = 0; i < sourceTable.DefaultView.Table.Columns.Count; i++)
            {
                String visualName = sourceTable.DefaultView.Table.Columns[i].ColumnName;
                try
                {
                    object nagprecId = null;
                    switch (visualName.ToLower())
                    {
                        // Example: a source nagprec_id of 812 with xref[812] = 40 stores 40.
                        case "nagprec_id":
                            // Value here is Visual record_id.  We need the new record id from the xref
                            nagprecId = xref[Convert.ToInt32(sourceTable.DefaultView[rowIndex][visualName])];
                            if (nagprecId is int)
                            {
                                newRecord[visualName] = (int) nagprecId;
                            }
                            else
                            {
                                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, supp2Data.MappingName + " record ignored because no source record found for Visual NAGPRA record_id = " + sourceTable.DefaultView[rowIndex][visualName]));
                                // Returning here leaves the row added by AddNew unsaved.
                                return;
                            }
                            break;
                        case "objrec_id":
                            // Value here is Visual record_id.  We need the new record id from the xref
                            nagprecId = xref2[Convert.ToInt32(sourceTable.DefaultView[rowIndex][visualName])];
                            if (nagprecId is int)
                            {
                                newRecord[visualName] = (int) nagprecId;
                            }
                            else
                            {
                                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, supp2Data.MappingName + " record ignored because no source record found for Visual Objects record_id = " + sourceTable.DefaultView[rowIndex][visualName]));
                                return;
                            }
                            break;
                        default:
                            newRecord[visualName] = sourceTable.DefaultView[rowIndex][visualName];
                            break;
                    }
                    // Runs for every column, including the two translated ids.
                    FixColumnIssues(sourceTable.DefaultView.Table.Columns[i], newRecord, fieldsContainingInvalidDates, true, true, true, null);
                }
                catch (Exception err)
                {
                    throw new Exception("Problem assigning " + visualName + ": " + err.Message);
                }
            }
            // Saved only after every column has been assigned and fixed.
            supp2Data.Save();

            foreach (string fieldName in fieldsContainingInvalidDates.Keys)
            {
                string message = "supp_id=" + supp2Data.GetColumn("supp_id") +
                    ",nagprec_id=" + supp2Data.GetColumn("nagprec_id") + fieldName + " had an invalid DateTime value (" +
                    fieldsContainingInvalidDates[fieldName] + "). Setting it to Null.";
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, message));
            }

        }

        /// <summary>
        /// Describes a master record for log messages by loading it by primary key through the
        /// given connection. If no EntitiesInfo exists for masterTableName or no row is found, it
        /// falls back to "primary key=" and the value; for example, key 17 gives "primary key=17".
        /// </summary>
        string GetKeyRecordInfo(string masterTableName, string connectionString, int primaryKeyValue)
        {
            // Passing connection string like this is neccesary since we don't finalize the database
            // until after the upgrade completes.
            EntitiesInfo ei = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
            if (ei != null)
            {
                ei.ConnectionString = connectionString;
                ei.LoadByPrimaryKey(primaryKeyValue);
                if (ei.MasterEntity.RowCount > 0)
                {
                    return GetKeyRecordInfo(ei);
                }
            }
            return "primary key=" + primaryKeyValue;
        }

        /// <summary>
        /// Formats the current loaded row as column=value followed by its caption summary in
        /// parentheses.
        /// </summary>
        string GetKeyRecordInfo(EntitiesInfo entitiesInfo)
        {
            return entitiesInfo.PrimaryKeyColumn + "=" + entitiesInfo.PrimaryKeyValue +
                " (" + entitiesInfo.GetCaptionSummary(entitiesInfo.MasterEntity.GetCurrentDataRow()) + ")";
        }

        /// <summary>
        /// Turns on rerun mode through the rerunTagsetImport field before the normal import;
        /// nothing in these methods clears the field, so later imports on this instance also run in
        /// rerun mode.
        /// </summary>
        public void ImportTagSets(bool rerun, string tableName, ArrayList upgradeMessages, ProgressInfo progressInfo)
        {
            rerunTagsetImport = true;
            ImportTagSets(tableName, upgradeMessages, progressInfo);
        }

        /// <summary>
        /// Treats every .dbf file in the folder named tableName under FoxProFolderPath as a
        /// possible tag set and imports each through ImportTagSet. A file that throws is logged as
        /// a warning and the loop goes on. If the folder does not exist nothing is imported, but
        /// the summary still reports 0 tag sets.
        /// </summary>
        public void ImportTagSets(string tableName, ArrayList upgradeMessages, ProgressInfo progressInfo)
        {
            String progressInfoString = progressInfo.Description;
            int numTagSetsImported = 0;
            if (Directory.Exists(Path.Combine(FoxProFolderPath, tableName)))
            {
                TagSets existingTagSets = null;
                // In rerun mode the table's existing tag sets are loaded and sorted by Name,
                // because DataView.FindRows searches on the sort key.
                if (rerunTagsetImport)
                {
                    existingTagSets = new TagSets();
                    existingTagSets.ConnectionString = destinationDirectoryInfo.ConnectionString;
                    existingTagSets.GetTagSetsByTableName(tableName);
                    existingTagSets.DefaultView.Sort = "Name";
                }
                Hashtable xref = new Hashtable();
                // Fills xref from the comma-separated file at GetXrefFilePath(tableName);
                // ImportTagSet uses it to translate reckey values.
                FileIO.FromCommaSeparatedFile(xref, GetXrefFilePath(tableName));
                DirectoryInfo di = new DirectoryInfo(Path.Combine(FoxProFolderPath, tableName));
                FileInfo[] fileInfos = di.GetFiles("*.dbf");
                int counter = 0;
                foreach (FileInfo fileInfo in fileInfos)
                {
                    if (rerunTagsetImport)
                    {
                        // A rerun considers only file names containing a space, and skips any
                        // whose name without extension is already a tag set name. Example: "Spring
                        // loans.dbf" is looked up as "Spring loans".
                        if (!fileInfo.Name.Contains(" "))
                            continue;
                        if (existingTagSets != null)
                        {
                            string tagSetName = fileInfo.Name.LastIndexOf(".") > 0 ? fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf(".")) : fileInfo.Name;
                            DataRowView[] rows = existingTagSets.DefaultView.FindRows(tagSetName);
                            if (rows.Length > 0)
                            {
                                continue;
                            }
                        }
                    }
                    try
                    {
                        // counter counts only files attempted, while the total shown is every .dbf
                        // file, so on a rerun the last figure can stay below the total.
                        counter++;
                        progressInfo.Description = progressInfoString + Language.TranslateMessage(" - importing [" + counter.ToString() + "] of [" + fileInfos.Length.ToString() + "]"); 

                        // The tag set name is the file name up to its first dot, while the rerun
                        // check above cuts at the last dot; the two differ only for names with
                        // more than one dot.
                        if (ImportTagSet(tableName, fileInfo.Name.Substring(0, fileInfo.Name.IndexOf(".")), upgradeMessages, progressInfo, xref))
                        {
                            numTagSetsImported++;
                        }
                    }
                    catch (Exception err)
                    {
                        upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem importing possible tag set " + fileInfo.Name + ":" + err.Message));
                    }
                }
            }

            string upgradeMessage = "for " + destinationDirectoryInfo.Name + "\\" + tableName + " imported ";
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, upgradeMessage + numTagSetsImported.ToString() + " tag sets"));
        }

        /// <summary>
        /// Opens potentialTagFileName as a table in tableName's folder and returns false if that
        /// fails. Otherwise it saves one global TagSets row named after the file, then one
        /// TagSetRecords row with rank 0 for each source row whose reckey has an int mapping in
        /// xref. Unmapped reckeys are skipped without a message.
        /// </summary>
        bool ImportTagSet(string tableName, string potentialTagFileName, ArrayList upgradeMessages, ProgressInfo progress, Hashtable xref)
        {
            TableInterface foxProTableInterface = null; ;
            DataTable sourceDataTable = null;
            try
            {
                foxProTableInterface = new TableInterface(foxproFolderPath, tableName, potentialTagFileName);
                sourceDataTable = foxProTableInterface.SelectAll();
            }
            catch
            {
                // Any failure opening or reading the file returns false, which the caller counts
                // as not imported rather than as an error.
                return false;
            }

            if (rerunTagsetImport)
            {
                string upgradeMessage = destinationDirectoryInfo.Name + "\\" + tableName + " imported tagset: " + potentialTagFileName;
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, upgradeMessage));
            }

            TagSets tagSets = new TagSets();
            tagSets.ConnectionString = destinationDirectoryInfo.ConnectionString;

            tagSets.AddNew();
            DataRow tagSetRow = tagSets.GetCurrentDataRow();
            tagSetRow["Creator"] = "RED";
            tagSetRow["ViewScope"] = RecordSetViewScope.GlobalViewScope.ToString();
            tagSetRow["TableName"] = tableName;
            tagSetRow["Name"] = potentialTagFileName;
            // Both dates hold today's date as text.
            tagSetRow["DateCreated"] = DateTime.Now.Date.ToString();
            tagSetRow["DateModified"] = DateTime.Now.Date.ToString();
            tagSetRow["Modifier"] = "RED";
            tagSetRow["Description"] = potentialTagFileName;

            // Save comes before Id is read, and MoveToDataRow makes the saved row current so Id
            // refers to it; the TagSetRecords rows below link to it through TagSetsID.
            tagSets.Save();
            tagSets.MoveToDataRow(tagSetRow);
            int tagSetId = tagSets.Id;

            TagSetRecords tagSetRecords = new TagSetRecords();
            tagSetRecords.ConnectionString = destinationDirectoryInfo.ConnectionString;

            for (int i = 0; i < sourceDataTable.DefaultView.Count; i ++)
            {
                object recordId = xref[Convert.ToInt32(sourceDataTable.DefaultView[i]["reckey"])];
                if (recordId is int)
                {
                    tagSetRecords.AddNew();
                    DataRow tagSetRecordRow = tagSetRecords.GetCurrentDataRow();
                    tagSetRecordRow["TagSetsID"] = tagSetId;
                    tagSetRecordRow["Reckey"] = (int) recordId;
                    tagSetRecordRow["rank"] = 0;
                }
            }
            // All record rows are saved together in one call.
            tagSetRecords.Save();
            
            return true;
        }

        /// <summary>
        /// Replaces all quick report definitions with those in the FoxPro quickrpt table. A report
        /// is started whenever the sorted rows reach a new report name and is handed to
        /// SaveLastReport when the next one begins or the rows run out. Each field row has its name
        /// parsed into table, field, subfield and repeater number and is added to the current
        /// report's QuickReportFields. Problems with a row are logged as warnings and the import
        /// continues; the method returns true in every case.
        /// </summary>
        public bool ImportQuickReportFormats(ArrayList upgradeMessages, ProgressInfo progress)
        {

            TableInterface foxProTableInterface = new TableInterface(FoxProFolderPath, "quickrpt");
            DataTable sourceDataTable = foxProTableInterface.SelectAll();
            // Sorting by database, report and number keeps each report's rows together and orders
            // its fields; the new-report detection below depends on this.
            sourceDataTable.DefaultView.Sort = "database, report, number";

            // All existing field rows and then all report rows are loaded, marked deleted and
            // saved, so the import replaces rather than adds to them.
            QRfields clearFields = new QRfields();
            clearFields.ConnectionString = destinationDirectoryInfo.ConnectionString;
            clearFields.LoadAll();
            clearFields.DeleteAll();
            clearFields.Save();

            QRreports clearReports = new QRreports();
            clearReports.ConnectionString = destinationDirectoryInfo.ConnectionString;
            clearReports.LoadAll();
            clearReports.DeleteAll();
            clearReports.Save();

            QRreports newReports = new QRreports();
            newReports.ConnectionString = destinationDirectoryInfo.ConnectionString;
            QRfields newFields = new QRfields();
            newFields.ConnectionString = destinationDirectoryInfo.ConnectionString;

            string lastReportName = "";
            int numImported = 0;
            // QRfieldID values are assigned here, starting at 1 and running on across all reports.
            int nextRecordIdForFields = 1;
            QuickReportFields quickReportFieldsForReport = null;
            QRdevExpress report = null;
            DataRow quickReportDataRow = null;
            ListDictionary reportProperties = null;
            string tablename = "";
            string sourceReportName = "";
            string field = "";
            for (int i = 0; i < sourceDataTable.DefaultView.Count; i++)
            {
                tablename = "";
                field = "";
                try
                {
                    sourceReportName = sourceDataTable.DefaultView[i]["report"].ToString().Trim();
                    // Rows whose fld_names is END or * carry no field; they are skipped and never
                    // start a new report.
                    if (!object.Equals("END", sourceDataTable.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()) &&
                        !object.Equals("*", sourceDataTable.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()))
                    {
                        if (!object.Equals(lastReportName, sourceReportName))
                        {
                            // Hands the previous report to SaveLastReport before the new one is
                            // built; for the first report this passes a null report and an empty
                            // name.
                            SaveLastReport(report, lastReportName, reportProperties, quickReportDataRow, upgradeMessages, quickReportFieldsForReport);

                            lastReportName = sourceReportName;
                            // The database column names the table; with no EntitiesInfo for it,
                            // the exception is caught below and logged for the row.
                            EntitiesInfo foxEntible = EntitiesInfoFactory.CreateEntitiesInfo(sourceDataTable.DefaultView[i]["database"].ToString().Trim());
                            if (foxEntible == null)
                            {
                                tablename = sourceDataTable.DefaultView[i]["database"].ToString().Trim();
                                throw new Exception("Table '" + tablename +
                                    "' does not exist in Proficio.");
                            }
                            foxEntible.ConnectionString = destinationDirectoryInfo.ConnectionString;
                            report = new QRdevExpress("RED", "RED", foxEntible, destinationDirectoryInfo, false);


                            // A Config without '=' is still passed to CreateReportTemplate; only a
                            // warning is added.
                            if (!sourceDataTable.DefaultView[i]["Config"].ToString().Contains("="))
                            {
                                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, sourceReportName + " - Unexpected config field format: using default report settings."));
                            }

                            quickReportDataRow = CreateReportTemplate(sourceDataTable.DefaultView[i]["Report"].ToString().Trim(),
                                sourceDataTable.DefaultView[i]["Descript"].ToString().Trim(),
                                sourceDataTable.DefaultView[i]["database"].ToString().Trim(),
                                sourceDataTable.DefaultView[i]["Config"].ToString().Trim());

                            reportProperties = GatherReportProperties(sourceDataTable.DefaultView[i]);

                            quickReportFieldsForReport = new QuickReportFields();

                            // Counts reports started; the count is logged whether or not
                            // SaveLastReport succeeds.
                            numImported++;

                        }
                        // parse table, field, subfield and repeater number from the field name.
                        int repeaterNumber = 0;
                        int subfieldValue = 0;
                        field = sourceDataTable.DefaultView[i]["fld_names"].ToString().Trim();
                        // Field names have the form table.field, optionally with ',nn' for a
                        // subfield and '[n]' for a repeater number; when both appear, the field
                        // part ends at the comma. Examples: 'objects.title,05' gives table
                        // objects, field title, subfield 5; 'objects.cat_fld1[2]' gives field
                        // cat_fld1 and repeater 2.
                        int dot = field.IndexOf(".");
                        int commaIndex = field.IndexOf(",");
                        int bracketIndex = field.IndexOf("[");
                        int bracketEndIndex = field.IndexOf("]");
                        int limit = field.Length;
                        string repeaterFilter = QuickReportConstants.LineLimit.All;
                        string repeaterUsed = "";
                        if (bracketIndex != -1)
                        {
                            limit = bracketIndex;
                            repeaterNumber = Convert.ToInt32(field.Substring(bracketIndex + 1, bracketEndIndex - bracketIndex - 1));
                            // Bracketed fields keep LineLimit All only if they name pat_fld1,
                            // cat_fld1, cat_fld2, cat_fld3 or mult_desc; other bracketed fields
                            // get an empty LineLimit. Unbracketed fields keep All for LineLimit
                            // and an empty RepeaterFilter.
                            if (!field.ToLower().Contains("pat_fld1") &&
                                !field.ToLower().Contains("cat_fld1") &&
                                !field.ToLower().Contains("cat_fld2") &&
                                !field.ToLower().Contains("cat_fld3") &&
                                !field.ToLower().Contains("mult_desc"))
                            {
                                repeaterFilter = "";
                            }
                            repeaterUsed = QuickReportConstants.LineLimit.All;
                        }
                        if (commaIndex != -1)
                        {
                            limit = commaIndex;
                            // Exactly two characters after the comma are read as the subfield
                            // number; with fewer left, Substring throws and the row is logged and
                            // skipped.
                            subfieldValue = Convert.ToInt32(field.Substring(commaIndex + 1, 2));
                        }
                        // Without a dot the row is logged and skipped, and nextRecordIdForFields
                        // is not advanced.
                        if (dot == -1)
                        {
                            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, sourceReportName + " - Could not parse table and field from '" + field + "'.  Ignoring '" + sourceDataTable.DefaultView[i]["header"].ToString().Trim() + " field."));
                            continue;
                        }
                        else
                        {
                            tablename = field.Substring(0, dot);
                            field = field.Substring(dot + 1, limit - dot - 1).Trim();
                        }

                        // The row comes from the report's field table but is added only after
                        // AdjustQuickReportFieldRowForNormalizationXref has been given it.
                        DataRow formField = quickReportFieldsForReport.QRfieldsDataTable.NewRow();

                        formField["QRfieldID"] = nextRecordIdForFields;
                        formField["ReportLabel"] = sourceDataTable.DefaultView[i]["header"].ToString().Trim();
                        formField["RedTable"] = tablename;
                        formField["Field"] = field;
                        formField["Subfield"] = subfieldValue;
                        formField["MultrelType"] = repeaterNumber;
                        formField["DefType"] = ""; // not used in Visual
                        formField["FieldCalc"] = false; // not used in Visual
                        formField["RepeaterFilter"] = repeaterUsed;
                        formField["GroupFunction"] = "";
                        // total_it must hold a boolean; the Total group function is set only when
                        // it is true.
                        if ((bool)sourceDataTable.DefaultView[i]["total_it"])
                        {
                            formField["GroupFunction"] = "Total";
                        }
                        formField["LineLimit"] = repeaterFilter; // default all in Visual.
                        AdjustQuickReportFieldRowForNormalizationXref(sourceReportName, 
                            sourceDataTable.DefaultView[i]["database"].ToString().Trim(), formField, upgradeMessages);

                        quickReportFieldsForReport.QRfieldsDataTable.Rows.Add(formField);

                        nextRecordIdForFields++;
                    }
                }
                catch (Exception err)
                {
                    // Row errors are logged with the table, report and field last parsed, and the
                    // loop continues with the next row.
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual quick report row table= '" + tablename + "', report = '" + sourceReportName + "', field = '" + field + "':" + err.Message));
                }

            }

            // resolve last object for cleanup.
            try
            {
                // The final report has no following name change, so it is handed over here; a
                // failure is logged like a row failure.
                SaveLastReport(report, lastReportName, reportProperties, quickReportDataRow, upgradeMessages, quickReportFieldsForReport);
            }
            catch (Exception err)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual quick report row table= '" + tablename + "', report = '" + sourceReportName + "', field = '" + field + "':" + err.Message));
            }

            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + numImported.ToString() + " quick report formats"));
            return true;
        }
    }
}
