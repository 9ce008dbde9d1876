/*
 * Runs two workflows over the system's data directories. The first is a confirmed global record
 * count sized by how many directories can hold the module's table. The second is a scan of
 * CheckedModules for date and date-subfield values that fail Flex Date checks. The scan runs on a
 * delegate's worker thread while a modal progress form is open, and the completion callback stores
 * its success in recordsCounted. The launcher reads recordsCounted after the dialog returns.
 * Findings go into an HTML report table and into one global tag set created on the first bad date
 * and shared with the global search results module.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Tags;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Summary description for GlobalBadDatesController.
	/// </summary>
	public class GlobalBadDatesController
	{
        /// <summary>
        /// These four fields are set only by the parameterised constructor and are used by the
        /// record count workflow and GetTotalApplicableDirectories.
        /// </summary>
        Filter filter;
        EntitiesInfo entities;
        EntityTableNames tableName;
        TableModuleInfo module;
        string moduleCaption;
        protected string exceptionMessage;
        protected FormProgress formProgress;
        protected ProgressInfo progressInfo;
        /// <summary>
        /// Written by the completion callback on the worker side and read by the launcher after the
        /// progress dialog closes; it is reset to false before each run so a stale success is not
        /// reused.
        /// </summary>
        bool recordsCounted = false;
        /// <summary>
        /// Signature of ActuallyBadDates, so it can be run with BeginInvoke and finished with
        /// EndInvoke.
        /// </summary>
        protected delegate bool BadDatesDelegate();
        DataTable countTable;
		public DataTable resultsTable;
        /// <summary>
        /// Section number passed with every report row; it advances on each new directory and after
        /// each table that has date columns.
        /// </summary>
        public int section;
        public HTMLTools htmlTools = new HTMLTools();
        /// <summary>
        /// Null until the first bad date of a scan, then holds the one tag set that receives every
        /// flagged record.
        /// </summary>
        public GlobalTagSets globalTagSet;
        public GlobalSearchResultsModuleInfo globalSearchModule;
        /// <summary>
        /// Counts rows with at least one bad date, not bad values; it is set to zero only at
        /// construction.
        /// </summary>
        int badDateCount = 0;
        int totalTableCount;
        int directoryCount;

        /// <summary>
        /// The table name and caption are copied from the entities and module here, so both
        /// arguments must be non-null.
        /// </summary>
        public GlobalBadDatesController(Filter filter, EntitiesInfo entities, TableModuleInfo module)
		{
			this.filter = filter;
			this.entities = entities;
            this.tableName = entities.EntityTableName;
            this.module = module;
            moduleCaption = module.Caption;
		}

        public void LaunchGlobalBadDatesForm(Form parentForm)
        {
            string filterString = String.Empty;
            if (filter != null)
                filterString = " limited by filter " + filter.WhereSummary();

            // The optional filter summary is embedded in the question, so the user sees which
            // records the count is limited to.
            string sureString = Language.TranslateMessage("Are you sure you want to count all [" + moduleCaption + "] records [" + filterString + "] for each applicable directory in the system?");

            if (QuickForms.Sure(sureString) == DialogResult.Yes)
            {
                // The progress maximum is the number of applicable directories, so one step per
                // directory fills the bar.
                progressInfo = new ProgressInfo(Language.TranslateMessage("Global Record Count"), "", 0, GetTotalApplicableDirectories());
                formProgress = new FormProgress(progressInfo);

                recordsCounted = false;

                formProgress.ShowDialog(parentForm);

                // recordsCounted was just set to false and is only set true by the completion
                // callback, so the results form appears only after a successful run.
                if (!recordsCounted)
                {
                	QuickForms.NormalMessage("Global Record Count failed due to the following error: [" + exceptionMessage + "].  Must abort.");
                    return;
                }

                FormGlobalCountResults formGlobalCountResults = new FormGlobalCountResults(countTable, moduleCaption + " records" + filterString);
                formGlobalCountResults.ShowDialog(parentForm);
            }

        }

        /// <summary>
        /// Counts active directories that can hold this module's table. A directory is counted if
        /// its category matches or the entities work across categories. Its collection style must
        /// also match, or the entities work across styles, or the table is Master on a Desktop
        /// customization.
        /// </summary>
        private int GetTotalApplicableDirectories()
        {
            int totalDirs = 0;

            foreach (DataDirectoryInfo currDir in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
            {
                if (currDir.DatabaseStatus == DatabaseStatus.Active)
                {
                    if (currDir.Category == module.DataDirectory.Category || entities.CompatibleAcrossCategories)
                        if (currDir.CollectionStyle == module.DataDirectory.CollectionStyle || entities.CompatibleAcrossCollectionStyles || (tableName == EntityTableNames.Master && Customization.Instance.CustomizationType == CustomizationType.Desktop))
                        {
                            // When styles differ, the directory also needs this table among its
                            // possible master tables; for example, a table missing from
                            // PossibleMasterTables makes match stay false, and the directory is
                            // skipped.
                            if (currDir.CollectionStyle != module.DataDirectory.CollectionStyle)
                            {
                                bool match = false;

                                foreach (EntityTableNames testTable in currDir.PossibleMasterTables)
                                {
                                    if (testTable == tableName)
                                    {
                                        match = true;
                                        break;
                                    }
                                }

                                if (!match)
                                    continue;
                            }

                            totalDirs++;
                        }
                }
            }

            return totalDirs;
        }

        /// <summary>
        /// Modules to scan, in the order the scan walks them; it must be set before
        /// LaunchDuplicateBadDates, which reads its Length.
        /// </summary>
        private ModuleInfoBase[] checkedModules;
        public ModuleInfoBase[] CheckedModules
        {
            get { return checkedModules; }
            set { checkedModules = value; }
        }

        /// <summary>
        /// Sets no fields, so an instance built this way depends on CheckedModules being assigned
        /// before scanning.
        /// </summary>
        public GlobalBadDatesController()
        {
        }

        /// <summary>
        /// The identification form receives this controller, so choices made there reach the scan
        /// through this instance.
        /// </summary>
        public void LaunchBadDatesForm(Form parentForm)
        {
            FormIdentifyBadDates fId = new FormIdentifyBadDates(this);

            fId.ShowDialog(parentForm);
        }

        public void LaunchDuplicateBadDates(Form parentForm)
        {
            // One progress step per checked module, matching the single increment at the end of
            // each loop pass in ActuallyBadDates.
            progressInfo = new ProgressInfo(Language.TranslateMessage("Identify records with invalid Flex Dates"), "", 0, checkedModules.Length);
            formProgress = new FormProgress(progressInfo);

            recordsCounted = false;
            // The scan starts before the modal dialog opens, so it runs while ShowDialog blocks
            // this thread.
            BeginBadDates(new AsyncCallback(OnBadDatesCompletion), null);

            formProgress.ShowDialog(parentForm);

            if (!recordsCounted)
            {
                QuickForms.NormalMessage("Identify Records with invalid Flex Dates failed due to the following error: [" + exceptionMessage + "].  Must abort.");
                return;
            }
            
            // Example: two flagged rows across three scanned tables in one directory gives "2
            // Invalid Flex Date records were found in 3 table(s) in 1 directory(ies)."
            QuickForms.NormalMessage(badDateCount + " Invalid Flex Date records were found in " + totalTableCount + " table(s) in " + directoryCount + " directory(ies).");

            FormHtml formHtml = new FormHtml(resultsTable, "Invalid Flex Dates");
            formHtml.ShowDialog(parentForm);
        }

		/// <summary>
		/// Starts the bad dates processing asynchronously through a delegate.
		/// </summary>
		protected IAsyncResult BeginBadDates(AsyncCallback callback, object asyncState)
		{
            BadDatesDelegate del;

            del = new BadDatesDelegate(this.ActuallyBadDates);
			// BeginInvoke runs ActuallyBadDates on a thread-pool thread and calls the callback
			// when it returns.
			return del.BeginInvoke(callback, asyncState);
		}

        /// <summary>
        /// Will respond asynchronously when the bad dates processing is done.
        /// </summary>
        protected void OnBadDatesCompletion(IAsyncResult asyncResult)
        {
            BadDatesDelegate del;
            AsyncResult result;

            result = (AsyncResult)asyncResult;
            // The delegate is recovered from the AsyncResult so EndInvoke can be paired with the
            // same BeginInvoke and yield the method's bool.
            del = (BadDatesDelegate)result.AsyncDelegate;
            recordsCounted = del.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Walks the checked modules in order and groups them by directory whenever the directory
        /// changes. For each table module, it collects date fields and '$' subfield lines, loads
        /// those columns plus both keys, and tests every non-empty value. It returns false with
        /// exceptionMessage set on any exception that reaches the outer catch.
        /// </summary>
        protected bool ActuallyBadDates()
        {
            // True once the current directory's heading row is written, so each directory with
            // findings gets exactly one heading.
            bool firstDirectoryOccurrence = false;
            DataDirectoryInfo lastDirectoryInfo = null;

            try
            {
                globalTagSet = null;

                DataSet issuesDirTagTablesDataSet = new CommonViewDataSet();
                issuesDirTagTablesDataSet.DataSetName = "CommonViewDataSet";
                issuesDirTagTablesDataSet.Locale = new System.Globalization.CultureInfo("en-US");
                issuesDirTagTablesDataSet.Clear();

                // A new results table per run, so rows from an earlier scan are not carried over.
                resultsTable = htmlTools.CreateSimpleReportTable("Results");
                section = 0;

                totalTableCount = 0;
                directoryCount = 0;

                foreach (ModuleInfoBase currentModuleInfo in checkedModules)
                {
                    // Consecutive modules sharing a directory count it once; a directory met again
                    // after another one is counted again.
                    if (currentModuleInfo.DataDirectory != null && currentModuleInfo.DataDirectory != lastDirectoryInfo)
                    {
                        firstDirectoryOccurrence = false;
                        directoryCount++;

                        lastDirectoryInfo = currentModuleInfo.DataDirectory;

                        progressInfo.Description = lastDirectoryInfo.Caption;
                        section++;
                    }

                    // Only table modules are scanned, but every module still advances the progress
                    // position below.
                    if (currentModuleInfo is TableModuleInfo)
                    {
                        totalTableCount++;

                        EntityTableNames tableName = ((TableModuleInfo)currentModuleInfo).EntityTableName;

                        EntitiesInfo entities;

                        entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                        // Uses the directory recorded above, so a module with a null DataDirectory
                        // before any other module would leave this null.
                        entities.ConnectionString = lastDirectoryInfo.ConnectionString;

                        // Build a list of valid date (by subfields when applicable) columns for this table.
                        ArrayList sourceColumns = new ArrayList();

                        // Field metadata is taken from the directory's copy of this table, keyed
                        // by the table name's text.
                        foreach (FieldMetadataManager fieldMetaDataMan in currentModuleInfo.DataDirectory[tableName.ToString()].FieldData.FieldMetadataManagerSortedList.Values)
                        {
                            // Only labelled fields are checked; a plain date field is recorded
                            // with subfield "0" so GetSubFieldValue is asked for subfield 0.
                            if (fieldMetaDataMan.RedFieldType == ERedFieldType.Date && fieldMetaDataMan.FieldLabel != String.Empty)
                            {
                                try
                                {
                                    string[] tempArr = new string[3];
                                    tempArr[0] = fieldMetaDataMan.FieldName;
                                    tempArr[1] = fieldMetaDataMan.FieldLabel;
                                    tempArr[2] = "0"; // subfield
                                    sourceColumns.Add(tempArr);
                                }
                                catch (Exception exc1)
                                {
                                }
                            }

                            if (fieldMetaDataMan.RedFieldType == ERedFieldType.Subfield && fieldMetaDataMan.FieldLabel != String.Empty)
                            {
                                try
                                {
                                    // The formatted memo is read line by line; only lines
                                    // containing "/" are examined, and their text before the slash
                                    // is trimmed.
                                    string[] lines = RedString.Split(fieldMetaDataMan.DefaultFieldMetadata.FormattedMemo, Environment.NewLine);

                                    for (int t = 0; t < lines.Length; t++)
                                    {
                                        string sLine = lines[t];
                                        int index = sLine.IndexOf("/");

                                        if (index > -1)
                                        {
                                            string idstr = sLine.Substring(0, index).Trim(); // Can be +, $ or number (if line starts with number, that's a problem with this chunk of code.

                                            if (idstr.EndsWith("$")) // if it's a $ type line
                                            {
                                                string[] tempArr = new string[3];
                                                tempArr[0] = fieldMetaDataMan.FieldName;
                                                tempArr[1] = fieldMetaDataMan.FieldLabel;
                                                // The subfield number is the line index minus one;
                                                // for example, a '$' line at index 3 is recorded as
                                                // subfield "2".
                                                tempArr[2] = (t - 1).ToString(); // subfield
                                                sourceColumns.Add(tempArr);
                                            }
                                        }
                                    }
                                }
                                catch (Exception exc1)
                                {
                                }
                            }
                        }

                        // Tables with no qualifying columns are not queried and do not advance
                        // section.
                        if (sourceColumns.Count > 0)
                        {
                            // Both keys are loaded: the primary key identifies rows for the tag
                            // set, and the readable key appears in the report.
                            entities.EntityForLoading.Query.AddResultColumn(entities.PrimaryKeyColumn);
                            entities.EntityForLoading.Query.AddResultColumn(entities.ReadablePrimaryKeyColumn);

                            foreach (string[] sc in sourceColumns)
                            {
                                try
                                {
                                    // A column that cannot be added is silently dropped from the
                                    // query.
                                    entities.EntityForLoading.Query.AddResultColumn(sc[0]);
                                }
                                catch
                                {
                                }
                            }

                            entities.EntityForLoading.Query.Load();
                            
                            FlexDate fd = new FlexDate();
                            ArrayList detectedInThisTable = new ArrayList();
                            bool firstDetectionInThisTable = false;

                            // Within a row, every column is checked, but the row is counted and
                            // tagged once however many of its values are bad.
                            foreach (DataRow currentRow in entities.EntityForLoading.DefaultView.Table.Rows)
                            {
                                bool somethingDetected = false;

                                foreach (string[] sc in sourceColumns)
                                {
                                    string scValue = FormattedMemoTools.GetSubFieldValue(currentRow[sc[0].ToString()].ToString(), Convert.ToInt32(sc[2]));

                                    if (scValue != String.Empty)
                                    {
                                        string dateSortString = FlexDate.ReturnSimpleDateSortString(scValue);
                                        bool badDate = false;

                                        // A value is bad if its sort string is either of these two
                                        // values or if the edit checks reject it; either test
                                        // alone is enough.
                                        if (dateSortString == "00000000" || dateSortString == "99990000")
                                            badDate = true;

                                        if (!FlexDate.DateEditChecks(scValue))
                                            badDate = true;

                                        if (badDate)
                                        {
                                            if (!firstDirectoryOccurrence)
                                            {
                                                firstDirectoryOccurrence = true;
                                                htmlTools.AddRowSimpleHTMLReport(resultsTable, section, lastDirectoryInfo.Caption, null, null);
                                            }

                                            // The table heading row is written once per table, on
                                            // its first bad value.
                                            if (!firstDetectionInThisTable)
                                            {
                                                firstDetectionInThisTable = true;
                                                htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, currentModuleInfo.Caption, null);
                                            }
                                            somethingDetected = true;

                                            // The report line is built from the readable key
                                            // column's field data entry, the row's readable key,
                                            // the field label and the offending value.
                                            string detectionDescription =
                                                currentModuleInfo.DataDirectory[entities.MasterEntityTableName].FieldData[entities.ReadablePrimaryKeyColumn] + "= " +
                                                currentRow[entities.ReadablePrimaryKeyColumn].ToString() +
                                                " - Invalid Date: " + sc[1].ToString() + " = " + scValue;

                                            htmlTools.AddRowSimpleHTMLReport(resultsTable, section, null, currentModuleInfo.Caption, detectionDescription);

                                            if (globalTagSet == null)
                                            {
                                                globalTagSet = new GlobalTagSets();
                                                // The set is created on the first bad date of the
                                                // run, named with the current time, and saved before
                                                // its tag types are loaded.
                                                globalTagSet.CreateNewRecordSet(RedSecurity.CurrentIdentity.Name, RecordSetViewScope.RecordSet, "Invalid Flex Dates (" + DateTime.Now.ToString() + ")", "Records");
                                                globalTagSet.Save();
                                                globalTagSet.TagTypes.ConnectionString = ConnectionStringTools.DbfConnectionString;
                                                globalTagSet.LoadTagTypes();
                                            }
                                        }
                                    }
                                }

                                if (somethingDetected)
                                {
                                    detectedInThisTable.Add(currentRow[entities.PrimaryKeyColumn]);
                                    badDateCount++;
                                }
                            }

                            // Add records to global tag set here.
                            if (globalTagSet != null && detectedInThisTable.Count > 0)
                            {
                                progressInfo.Description = "saving global tag set info";

                                globalTagSet.TagTypes.ConnectionString = ConnectionStringTools.DbfConnectionString;
                                // Flagged primary keys are added per table, identified by
                                // directory name and module name.
                                globalTagSet.AddRecordsToRecordSet(currentModuleInfo.DataDirectory.Name, currentModuleInfo.ModuleName.ToString(), detectedInThisTable);
                                progressInfo.Description = "Loading global tag set";

                                // Points the global search results module at this tag set, so it
                                // can show the flagged records.
                                globalSearchModule = (GlobalSearchResultsModuleInfo)ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_GlobalSearchResults];
                                globalSearchModule.TagSetIdToUse = globalTagSet.Id;
                            }

                            section++;
                        }
                    }

                    // Advanced once per checked module, including ones skipped above, so the bar
                    // ends at checkedModules.Length.
                    progressInfo.CurrentPosition = progressInfo.CurrentPosition + 1;
                }
            }
            catch (Exception exception)
            {
                // Only the message is kept for the launcher's error text, and the full exception
                // is published.
                exceptionMessage = exception.Message;
                ExceptionManager.Publish(exception);
                return false;
            }

            // Reached only when the whole loop succeeds; the failure path returns before calling
            // Finish on the progress form.
            this.formProgress.Finish();

            return true;
        }

        /// <summary>
        /// Counts every active directory, without the category and collection-style tests in
        /// GetTotalApplicableDirectories.
        /// </summary>
        private int GetTotalDirectories()
        {
            int totalDirs = 0;

            foreach (DataDirectoryInfo currDir in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
            {
                if (currDir.DatabaseStatus == DatabaseStatus.Active)
                    totalDirs++;
            }

            return totalDirs;
        }

    }
}
