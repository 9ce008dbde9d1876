/*
 * Builds a directors' summary report as rows in a DirectorsSummaryData table for a caller-supplied
 * date range. StartDirectorsSummary first writes and saves a header row so the store assigns a run
 * id, which is then stamped on every later row. ReadAllCollections reads per-category option
 * strings and walks every Collections and Archives directory allowed by the configured directory
 * list. For each directory it appends count, value, cataloging, user-field, acquisition, loan and
 * exhibit rows through AddRow; AddTotals then adds cross-directory "Global" rows before a final
 * save. Per-directory state (dataDirectoryInfo, suppNumber, Caption, task counters) is kept in
 * fields and read by the helper methods, so each directory must be set up before its helpers run.
 * Most steps catch and discard exceptions, so a failure ends the affected step without reporting
 * it.
 */
using System;
using System.IO;
using System.Data;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.DirectorsSummary
{
	/// <summary>
	/// Summary information about collections
	/// </summary>
	public class DirectorsSummaryFunctions
	{
		/// <summary>
		/// Output table for the run; created fresh by StartDirectorsSummary, filled by AddRow and
		/// saved after the header row and again at the end of ReadAllCollections.
		/// </summary>
		private DirectorsSummaryData directorsData;
		/// <summary>
		/// Metadata of the directory being processed; replaced at the start of each directory and
		/// read by GetCollectionValue, Accessions, the loan methods and Exhibits for their
		/// connection strings.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Type number of the current directory's appraisals supplemental, used by
        /// GetCollectionValue to pick which supplemental records hold the value.
        /// </summary>
        private int suppNumber;
        /// <summary>
        /// Inclusive report range: it decides whether a record counts as added or modified and
        /// which accessions are listed, and it is copied onto every row by AddRow.
        /// </summary>
        private System.DateTime startDate;
        private System.DateTime endDate;
        /// <summary>
        /// Date the run started (today, time part zero); the loan and exhibit queries look back ten
        /// years from it.
        /// </summary>
        private System.DateTime RunTime;
		/// <summary>
		/// RunTime plus the configured number of summary days; the upper bound of the loan and
		/// exhibit windows and the date shown on the header row.
		/// </summary>
		private System.DateTime FutureDate;
		/// <summary>
		/// Database id of this run's header row; -1 until the header has been saved, then passed to
		/// every row created by AddRow.
		/// </summary>
		private int RunId;

		private int newRecords;
		private int modifiedRecords;
		/// <summary>
		/// Conservation task counters; both directory methods reset them to zero before processing
		/// a directory.
		/// </summary>
		private int tasksDue;
		private int tasksCompleted;

		/// <summary>
		/// Caption of the directory being reported; read by SummarizeUserField callers, Accessions,
		/// the loan methods and Exhibits as the directory name of their rows.
		/// </summary>
		private string Caption;


        /// <summary>
        /// Raised once a run has finished without an exception reaching StartDirectorsSummary.
        /// </summary>
        public event EventHandler SummaryComplete;

        /// <summary>
        /// Raises SummaryComplete only when a handler is attached; StartDirectorsSummary passes
        /// null as the event arguments.
        /// </summary>
        protected void OnSumaryComplete(EventArgs e)
        {
            if (SummaryComplete != null)
                SummaryComplete(this, e);
        }


        /// <summary>
        /// Constructor
        /// </summary>
		public DirectorsSummaryFunctions()
		{
 		}

        /// <summary>
        /// Runs a full summary for StartDate through EndDate: writes and saves the header row,
        /// captures its id as the run id, reads all directories, then raises SummaryComplete. Any
        /// exception is swallowed, so in that case the event is simply not raised.
        /// </summary>
        public void StartDirectorsSummary(System.DateTime StartDate, System.DateTime EndDate)
        {
            try
            {
                // System options must be loaded before DirectorsSummaryDays and
                // DirectorsSummaryDirectories are read here and in ReadAllCollections.
                if (!SystemOptions.Initialized)
                    SystemOptions.Initialize();

                // A new data object per run, so rows from an earlier call on this instance are not
                // carried into this one.
                directorsData = new DirectorsSummaryData();

                startDate = StartDate;
                endDate = EndDate;
                // Today is used rather than now, so the look-ahead window starts at midnight; for
                // example, with DirectorsSummaryDays = 30, a run on the 1st gives a FutureDate of
                // the 31st.
                RunTime = System.DateTime.Today;   
                FutureDate = RunTime.AddDays(SystemOptions.Instance.DirectorsSummaryDays);
                // The header row is created before any run id exists, so it carries -1 here.
                RunId = -1;

                // The header row stores the look-ahead date as its first label and has RecordType
                // "Summary", which AddRow keeps because only an empty type is replaced with
                // "Detail".
                AddRow("Summary", FutureDate.ToShortDateString(), "", 0, 0, 0, "Summary", "", "", "");
                directorsData.Save();

                // After the save, the first row of the view is the header row, and its
                // database-assigned id becomes the run id used by every later AddRow call.
                RunId = Convert.ToInt32(directorsData.DefaultView[0]["id"]);
                directorsData.RunId = RunId;
                directorsData.Save();

                // Does all the per-directory work and the totals; it returns normally even on
                // failure because it catches its own exceptions.
                ReadAllCollections();

                OnSumaryComplete(null);
            }
            catch
            {
            }
        }

        //Summary of collections
        private string[] CollectionsOptions = null;
        private string[] ArchivesOptions = null;


        /// <summary>
        /// Read all collections in the system.
        /// </summary>
        private void ReadAllCollections()
        {
            // Reads the options for both categories, processes each allowed directory of each
            // category in turn, then adds cross-directory totals and saves. The options must be
            // loaded before the directory methods run, because those methods read
            // CollectionsOptions and ArchivesOptions directly.
            try
            {
                //First get the options for use with the collections
                DirectorsSummaryData optionsData = new DirectorsSummaryData();
                // The options record is read through the main database connection, not through a
                // directory's own connection strings.
                optionsData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                
             

                // Now the collections options
                optionsData.LoadOptionsRecord("Collections");
                // The option record's Label1 holds a semicolon-separated list. Slot 0 is not read;
                // slots 1-3, 4-6 and 7-9 each describe one user field to summarise. A missing
                // record leaves an empty array, so the directory methods summarise no user fields.
                if (optionsData.DefaultView.Count > 0)
                {
                    string optionsString = optionsData.DefaultView[0]["Label1"].ToString();
                    CollectionsOptions = optionsString.Split(';');
                }
                else
                {
                    CollectionsOptions = new string[0];
                }

                
                //archives options
                optionsData.LoadOptionsRecord("Archives");
                // Same format for archives, except that the third slot of each triple names the
                // archive level table (group, series, fileunit or biblio) instead of a total type.
                if (optionsData.DefaultView.Count > 0)
                {
                    string optionsString = optionsData.DefaultView[0]["Label1"].ToString();
                    ArchivesOptions = optionsString.Split(';');
                    
                }
                else
                {
                    ArchivesOptions = new string[0];
                }




                Customization.Initialize();

                // Directories are listed from metadata by category; the Collections list is loaded
                // first and then replaced by the Archives list.
                DatabaseMetadata dbInfo = new DatabaseMetadata();
                dbInfo.ConnectionString = ConnectionStringTools.DbfConnectionString;
                dbInfo.LoadByCategory("Collections");

                

                int count = 0;
                foreach (DataRow dirRow in dbInfo.DefaultView.Table.Rows)
                {
                    // A directory is processed when the setting is exactly "*" or contains its
                    // name followed by "/", compared without case. For example, the setting
                    // "Photos/Objects/" selects a directory named "objects".
                    if (SystemOptions.Instance.DirectorsSummaryDirectories == "*" ||
                        (SystemOptions.Instance.DirectorsSummaryDirectories.ToLower()).IndexOf(dirRow["Name"].ToString().ToLower() + "/") > -1)
                    {
                        CollectionStyleDirectory(dirRow);
                        count++;
                    }
                }

                // Archives directories use the same name filter but go through
                // ArchivesStyleDirectory, which reports per archive level.
                dbInfo.LoadByCategory("Archives");
                count = 0;
                foreach (DataRow dirRow in dbInfo.DefaultView.Table.Rows)
                {
                    if (SystemOptions.Instance.DirectorsSummaryDirectories == "*" ||
                        (SystemOptions.Instance.DirectorsSummaryDirectories.ToLower()).IndexOf(dirRow["Name"].ToString().ToLower() + "/") > -1)
                    {
                        ArchivesStyleDirectory(dirRow);
                        count++;
                    }
                }

                // Totals are added only after every directory has written its rows, because they
                // sum rows across directories.
                AddTotals();

                // A single save stores all the detail and total rows of the run; an exception
                // earlier in this method skips it.
                directorsData.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one "Global" row for each distinct Category/SubCategory/Label1/Label2 combination
        /// found among the total and percentage rows, with value1-3 summed across directories. For
        /// example, if two directories each write "Collections / Totals by Object Status / Active"
        /// with 10 and 5, a Global row with 15 is added. If no rows match the filter, indexing the
        /// first row throws, and ReadAllCollections catches the exception.
        /// </summary>
        private void AddTotals()
        {
            // Sorting by the grouping key brings rows of the same combination together, so one
            // pass with a change check can sum each group.
            directorsData.DefaultView.Sort = "Category, SubCategory, Label1, Label2";

            // The filter is restored at the end so the view shows all rows again for the save; the
            // sort is left as set above.
            string save = directorsData.DefaultView.RowFilter;

            // Only rows whose SubCategory starts with the names used by SummarizeUserField and
            // CollectionStyleDirectory ("Totals by…", "Percentages by…", "Total Items", "Total
            // Value") are summed. Cataloging and event rows are left out.
            directorsData.DefaultView.RowFilter =
                "SubCategory like 'Totals by%' or SubCategory like 'Percentages by%' or SubCategory = 'Total Items' or SubCategory = 'Total Value'";

            // The key is the four trimmed columns joined with "__", built from the first row so
            // that the first group starts without emitting anything.
            string compare = directorsData.DefaultView[0]["category"].ToString().Trim();
            compare = compare + "__" + directorsData.DefaultView[0]["SubCategory"].ToString().Trim();
            compare = compare + "__" + directorsData.DefaultView[0]["Label1"].ToString().Trim();
            compare = compare + "__" + directorsData.DefaultView[0]["Label2"].ToString().Trim();


            decimal value1 = 0;
            decimal value2 = 0;
            decimal value3 = 0;
            // The count is taken before the loop, so rows added while looping are not visited by
            // index.
            int count = directorsData.DefaultView.Count;

            DataRow row = directorsData.DefaultView[0].Row;

            // New total rows are added inside this loop while the view is filtered and sorted.
            // Their Category is prefixed with "zzz", so they still pass the filter but sort after
            // every original category, and indexes 0 to count-1 keep pointing at the original
            // rows.
            for (int i = 0; i < count; i++)
            {
                string test = directorsData.DefaultView[i]["category"].ToString().Trim();
                test = test + "__" + directorsData.DefaultView[i]["SubCategory"].ToString().Trim();
                test = test + "__" + directorsData.DefaultView[i]["Label1"].ToString().Trim();
                test = test + "__" + directorsData.DefaultView[i]["Label2"].ToString().Trim();

                // A change of key means the previous group is complete. Its sums are written using
                // the last row of that group (row) for the labels and category, and the
                // accumulators restart for the new group.
                if (test != compare)
                {
                    AddRow("", row["Label1"].ToString(), row["Label2"].ToString(),
                               value1, value2, value3, "zzz" + row["Category"].ToString(), row["SubCategory"].ToString(), "Global", "");
                    
                    compare = directorsData.DefaultView[i]["category"].ToString().Trim();
                    compare = compare + "__" + directorsData.DefaultView[i]["SubCategory"].ToString().Trim();
                    compare = compare + "__" + directorsData.DefaultView[i]["Label1"].ToString().Trim();
                    compare = compare + "__" + directorsData.DefaultView[i]["Label2"].ToString().Trim();
                    
                    value1 = 0;
                    value2 = 0;
                    value3 = 0;
                }

                // Values are added after the key check, so the current row always counts toward
                // the group it belongs to.
                value1 = value1 + Convert.ToDecimal(directorsData.DefaultView[i]["value1"]);
                value2 = value2 + Convert.ToDecimal(directorsData.DefaultView[i]["value2"]);
                value3 = value3 + Convert.ToDecimal(directorsData.DefaultView[i]["value3"]);
                row = directorsData.DefaultView[i].Row;
            }

            // The final group is written after the loop without the prefix, since no more original
            // rows need to be indexed.
            AddRow("", row["Label1"].ToString(), row["Label2"].ToString(),
                               value1, value2, value3, row["Category"].ToString(), row["SubCategory"].ToString(), "Global", "");

            // Removes the temporary "zzz" prefix from the rows added in the loop, so they end up
            // with their real category.
            foreach (DataRow thisRow in directorsData.DefaultView.Table.Rows)
            {
                if (thisRow["Category"].ToString().StartsWith("zzz"))
                {
                    thisRow["Category"] = thisRow["Category"].ToString().Substring(3);
                }
            }

            directorsData.DefaultView.RowFilter = save;
        }



           

    

        /// <summary>
        /// Process a collections style directory
        /// </summary>
        private void CollectionStyleDirectory(DataRow DirRow)
        {

            // Summarises one collections-style directory from its objects table. It produces
            // per-status counts, total items, total appraised value, added and modified counts and
            // up to three user-field summaries, then lists accessions, loans and exhibits. Nothing
            // is written for a directory whose objects query returns no rows, and an exception
            // anywhere ends the directory silently.
            try
            {
            string label1 = "";
            string label2 = "";
            string label3 = "";
            string label4 = "";
            string label5 = "";
            string label6 = "";
            string column1 = "";
            string column2 = "";
            string column3 = "";
            // Option slots map as: 1, 4 and 7 are the field names, 2, 5 and 8 their display
            // labels, and 3, 6 and 9 the total type passed to SummarizeUserField. Any field left
            // empty is neither queried nor summarised.
            if (CollectionsOptions.Length > 1)
            {
                if (CollectionsOptions.Length > 9)
                {
                    column1 = CollectionsOptions[7];
                    column2 = CollectionsOptions[8];
                    column3 = CollectionsOptions[9];
                }

                if (CollectionsOptions.Length > 6)
                {
                    label4 = CollectionsOptions[4];
                    label5 = CollectionsOptions[5];
                    label6 = CollectionsOptions[6];
                }

                if (CollectionsOptions.Length > 2)
                {
                    label1 = CollectionsOptions[1];
                    label2 = CollectionsOptions[2];
                    label3 = CollectionsOptions[3];
                }

            }

            decimal totalValue = 0;
            int totalRecords = 0;
            int recordsAdded = 0;
            int recordsModified = 0;

            // The task counters start from zero for each directory.
            tasksDue = 0;
            tasksCompleted = 0;

            
            // The directory's metadata is loaded before the queries, because it supplies the
            // objects connection string and the appraisals type number that GetCollectionValue
            // needs.
            DatabaseMetadata dbMetaData = new DatabaseMetadata();
            dbMetaData.ConnectionString = ConnectionStringTools.DbfConnectionString;
            dataDirectoryInfo = dbMetaData.GetDataDirectoryByName(DirRow["Name"].ToString());
            suppNumber = dataDirectoryInfo.Supplementals[StandardSupps.Appraisals].TypeNumber;

            // Only the needed columns are loaded; the configured user fields are added so that
            // SummarizeUserField can sort and read them from the same table.
            ObjectsData records = new ObjectsData();
            records.ConnectionString = dataDirectoryInfo.ConnectionStrings["objects"];
            records.Query.AddResultColumn("obj_cnt");
            records.Query.AddResultColumn("count");
            records.Query.AddResultColumn("categ_5");
            records.Query.AddResultColumn("record_id");
            records.Query.AddResultColumn("add_dte");
            records.Query.AddResultColumn("change_dte");

            if (label1 != string.Empty)
                records.Query.AddResultColumn(label1);
            if (label4 != string.Empty)
                records.Query.AddResultColumn(label4);
            if (column1 != string.Empty)
                records.Query.AddResultColumn(column1);
            records.Query.Load();

            if (records.DefaultView.Count > 0)
            {
                // Sorting by status groups equal categ_5 values together, so the per-status totals
                // can be built with a single change check.
                records.DefaultView.Sort = "categ_5";

                string lastValue = records.DefaultView[0]["Categ_5"].ToString().Trim();
                int lastCount = 0;

                for (int i = 0; i < records.DefaultView.Count; i++)
                {
                    DataRow row = records.DefaultView[i].Row;

                    try
                    {
                        // Converting record_id up front makes any row whose id is not an integer
                        // throw and be skipped entirely by the catch below, so it is left out of
                        // every total.
                        Convert.ToInt32(row["record_id"]);

                        string categ_5 = row["categ_5"].ToString().Trim();
                        if (categ_5 == string.Empty)
                            categ_5 = "Unassigned";

                        int value = 0;

                        // The item count comes from obj_cnt. A row with an obj_cnt that is
                        // missing, not numeric or zero counts as one item; for example, obj_cnt 3
                        // adds 3 and obj_cnt 0 adds 1.
                        try
                        {
                            value = Convert.ToInt32(row["obj_cnt"]);
                        }
                        catch
                        {
                        }

                        if (value == 0)
                        {
                            value = 1;

                            int thisValue = 0;
                            try
                            {
                                thisValue = Convert.ToInt32(row["obj_cnt"]);
                            }
                            catch
                            {
                            }

                            if (thisValue > 0)
                                value = thisValue;
                        }



                        // One supplemental query per record gives the record's latest appraised
                        // value, or 0.
                        decimal svalue = this.GetCollectionValue(Convert.ToInt32(row["record_id"]));
                        System.DateTime added = Convert.ToDateTime(row["add_dte"]);
                        System.DateTime changed = Convert.ToDateTime(row["change_dte"]);

                        // Both ends of the range are inclusive. A record added in range counts
                        // only as added, even if it was also changed in range, and it counts as
                        // modified only when it was not added in range. A date that fails to
                        // convert throws, and the row is skipped.
                        if (added >= startDate && added <= endDate)
                            recordsAdded = recordsAdded + value;
                        else if (changed >= startDate && changed <= endDate)
                            recordsModified = recordsModified + value;

                        totalRecords = totalRecords + value;
                        totalValue = totalValue + svalue;

                        // Control break on status: counts build up while the status repeats, and
                        // when it changes the previous status is written. For example, sorted
                        // statuses A(1), A(2), B(1) write "A" = 3 when B is reached, and B is
                        // written after the loop.
                        if (categ_5 == lastValue)
                        {
                            lastCount = lastCount + value;
                        }
                        else
                        {
                            AddRow("", lastValue, "", Convert.ToDecimal(lastCount), 0, 0, "Collections", "Totals by Object Status", DirRow["Caption"].ToString(), "");

                            lastCount = value;
                            lastValue = categ_5;
                        }

                    }
                    catch (Exception)
                    {
                    }
                }

                // Writes the last status group and then the directory-wide rows. The Total Items
                // and Total Value rows are labelled with the caption, so AddTotals keeps one
                // Global row per caption.
                AddRow("", lastValue, "", Convert.ToDecimal(lastCount), 0, 0, "Collections", "Totals by Object Status", DirRow["Caption"].ToString(), "");
                AddRow("", DirRow["Caption"].ToString(), "", Convert.ToDecimal(totalRecords), 0, 0, "Collections", "Total Items", DirRow["Caption"].ToString(), "");
                AddRow("", DirRow["Caption"].ToString(), "", Convert.ToDecimal(totalValue), 0, 0, "Collections", "Total Value", DirRow["Caption"].ToString(), "");
                AddRow("", "Records Added", "", Convert.ToDecimal(recordsAdded), 0, 0, "Collections", "Cataloging", DirRow["Caption"].ToString(), "");
                AddRow("", "Records Modified", "", Convert.ToDecimal(recordsModified), 0, 0, "Collections", "Cataloging", DirRow["Caption"].ToString(), "");

                // Caption is set before the user-field summaries and the event listings, which all
                // read it.
                this.Caption = DirRow["Caption"].ToString();

                // Each configured user field is summarised over the already loaded objects table.
                // totalRecords is passed along for the percentage form.
                if (label1 != "")
                    SummarizeUserField(label1, label3, totalRecords, records.DefaultView.Table, "Collections", label2, this.Caption);

                if (label4 != "")
                    SummarizeUserField(label4, label6, totalRecords, records.DefaultView.Table, "Collections", label5, this.Caption);

                if (column1 != "")
                    SummarizeUserField(column1, column3, totalRecords, records.DefaultView.Table, "Collections", column2, this.Caption);


                // These listings use dataDirectoryInfo and Caption as set for this directory.
                Accessions("Collections");
                OutgoingLoans("Collections");
                InComingLoans("Collections");
                Exhibits("Collections");
            }
            
            }
            catch (Exception)
            {
            }
     
        }


        /// <summary>
        /// Summarize any user field
        /// </summary>
        private void SummarizeUserField(string fieldName, string TotalType, int totalRecords, DataTable theTable, string collectionType, string fieldLabel, string caption)
        {
            // Writes grouped counts (or percentages) of one column of theTable, with rows filed
            // under "Totals by <level><label>" or "Percentages by <level><label>" so that
            // AddTotals picks them up. This changes the sort of the table's default view, and the
            // first row is read, so the table must not be empty.
            theTable.DefaultView.Sort = fieldName;

            string lastValue = theTable.DefaultView[0][fieldName].ToString().Trim();
            string level = "";
            // The level prefix is chosen from the table name of the archive level tables. Any
            // other table name, such as the collections objects table, gets no prefix.
            switch (theTable.TableName.ToLower())
            {
                    case "group" : level = "Collection Level "; break;
                case "series": level = "Series Level "; break;
                case "fileunit": level = "File Unit Level "; break;
                case "biblio": level = "Item Level "; break;
            }

            int runningCount = 0;
            int lastCount = 0;

            for (int i = 0; i < theTable.DefaultView.Count; i++)
            {
                DataRow row = theTable.DefaultView[i].Row;

                try
                {
                    string categ_5 = row[fieldName].ToString().Trim();

                    int value = 0;

                    try
                    {
                        value = Convert.ToInt32(row["obj_cnt"]);
                    }
                    catch
                    {
                    }

                    // Same item-count rule as for collections: a missing or zero obj_cnt counts as
                    // one. Archive tables are not queried for obj_cnt, so each of their rows
                    // counts as one.
                    if (value == 0)
                    {
                        value = 1;

                        int thisValue = 0;
                        try
                        {
                            thisValue = Convert.ToInt32(row["obj_cnt"]);
                        }
                        catch
                        {
                        }

                        if (thisValue > 0)
                            value = thisValue;
                    }

                    lastCount = lastCount + value;

                    // A row is written when the value changes or when the last row is reached. It
                    // is labelled with the previous value (lastValue), and lastValue then moves to
                    // the current value.
                    if (categ_5 == lastValue && i+1 < theTable.DefaultView.Count)
                    {
                        runningCount = runningCount + value;
                    }
                    else
                    {
                        decimal dispValue = 0;
                        // The total type is compared without case: "total count" writes a count,
                        // and any other text writes a percentage figure derived from totalRecords
                        // and lastCount.
                        if (TotalType.ToLower() == "total count")
                            dispValue = Convert.ToDecimal(lastCount);
                        else
                            dispValue = (decimal) (totalRecords / lastCount * 100);

                        if (TotalType.ToLower() == "total count")
                            AddRow("", lastValue, "", dispValue, 0, 0, collectionType, "Totals by " + level + fieldLabel, caption, "");
                        else
                            AddRow("", lastValue, "", dispValue, 0, 0, collectionType, "Percentages by " + level + fieldLabel, caption, "");

                        runningCount = value;
                        lastValue = categ_5;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Lists each accession in the current directory whose acquisition date lies within the
        /// report range. The accession number, source and date are joined into a label, and the row
        /// has value 0 under "Recent Acquisitons".
        /// </summary>
        private void Accessions(string ColType)
        {
            AccessionsData adata = new AccessionsData();
            adata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["access"];
            // The Between condition uses the report range, not the RunTime/FutureDate window used
            // for loans and exhibits.
            adata.Where.Aq_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            adata.Where.Aq_dte.BetweenBeginValue = startDate;
            adata.Where.Aq_dte.BetweenEndValue = endDate;
            
            adata.Query.AddResultColumn("access_nbr");
            adata.Query.AddResultColumn("aq_source");
            adata.Query.AddResultColumn("aq_dte");
            adata.Query.Load();

            foreach (DataRow row in adata.DefaultView.Table.Rows)
            {
                string label1 = row["access_nbr"].ToString().Trim() + " " + row["aq_source"].ToString() + " " +
                                Convert.ToDateTime(row["aq_dte"]).ToShortDateString();

                AddRow("", label1, "", 0, 0, 0, ColType, "Recent Acquisitons", this.Caption, "");
            }
        }

        /// <summary>
        /// Loads every conservation row of the current directory. Each row adds one to both
        /// tasksDue and tasksCompleted, and the two counters are then written as rows. A row whose
        /// dates do not convert throws out of the method.
        /// </summary>
        private void Conservation(string ColType)
        {
            ConservationData consdata = new ConservationData();
            consdata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["conservation"];

            consdata.Query.AddResultColumn("cons_dte");
            consdata.Query.AddResultColumn("cons_due");
            consdata.LoadAll();

            foreach (DataRow row in consdata.DefaultView.Table.Rows)
            {
                DateTime due = Convert.ToDateTime(row["cons_due"]);
                DateTime completed = Convert.ToDateTime(row["cons_dte"]);

                this.tasksDue++;
                this.tasksCompleted++;
            }

            AddRow("", "Tasks Due", "", Convert.ToDecimal(this.tasksDue), 0, 0, ColType, "Recent Conservation", this.Caption, "");
            AddRow("", "Tasks Completed", "", Convert.ToDecimal(this.tasksCompleted), 0, 0, ColType, "Conservation", this.Caption, "");
        }




        /// <summary>
        /// Lists outgoing loans that start, and then those that end, between ten years before
        /// RunTime and FutureDate. A loan with both dates in that window appears once in each list.
        /// </summary>
        private void OutgoingLoans(string ColType)
        {
            LoansOutData lndata = new LoansOutData();
            lndata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["oloant"];

            // The window runs from ten years before today up to FutureDate; for example, a run on
            // a given day with 30 summary days covers the ten years before it and the next 30
            // days.
            lndata.Where.Start_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            lndata.Where.Start_dte.BetweenEndValue = this.FutureDate;
            lndata.Where.Start_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            lndata.Query.AddResultColumn("loan_id");
            lndata.Query.AddResultColumn("loan_desc");
            lndata.Query.AddResultColumn("start_dte");
            
            lndata.Query.Load();

            foreach (DataRow row in lndata.DefaultView.Table.Rows)
            {
                string label1 = row["loan_id"].ToString().Trim() + " ";
                label1 = label1 + row["loan_desc"].ToString().Trim() + " ";

                DateTime StartDate = Convert.ToDateTime(row["start_dte"]);
                label1 = label1 + StartDate.ToShortDateString();
                
                // The subcategory shows this.endDate, the report end, not FutureDate, even though
                // the query window ends at FutureDate.
                AddRow("", "Outgoing Loan Starting", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }

            // A new data object is used for the end-date query, so only the End_dte condition is
            // set on it.
            lndata = new LoansOutData();
            lndata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["oloant"];

            lndata.Where.End_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            lndata.Where.End_dte.BetweenEndValue = this.FutureDate;
            lndata.Where.End_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            lndata.Query.AddResultColumn("loan_id");
            lndata.Query.AddResultColumn("loan_desc");
            lndata.Query.AddResultColumn("end_dte");
            lndata.Query.Load();

            foreach (DataRow row in lndata.DefaultView.Table.Rows)
            {
                string label1 = row["loan_id"].ToString().Trim() + " ";
                label1 = label1 + row["loan_desc"].ToString().Trim() + " ";

                // This local endDate shadows the field only inside this loop; the subcategory text
                // below still uses this.endDate through the explicit this.
                DateTime endDate = Convert.ToDateTime(row["end_dte"]);
                label1 = label1 + endDate.ToShortDateString();
                
                AddRow("", "Outgoing Loan Ending", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }
        }

        /// <summary>
        /// Same as OutgoingLoans but reads the incoming-loans table through the "oloanf" connection
        /// and labels rows "Incoming Loan Starting" and "Incoming Loan Ending".
        /// </summary>
        private void InComingLoans(string ColType)
        {
            LoansInData lndata = new LoansInData();
            lndata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["oloanf"];

            lndata.Where.Start_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            lndata.Where.Start_dte.BetweenEndValue = this.FutureDate;
            lndata.Where.Start_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            lndata.Query.AddResultColumn("loan_id");
            lndata.Query.AddResultColumn("loan_desc");
            lndata.Query.AddResultColumn("start_dte");
            
            lndata.Query.Load();

            foreach (DataRow row in lndata.DefaultView.Table.Rows)
            {
                string label1 = row["loan_id"].ToString().Trim() + " ";
                label1 = label1 + row["loan_desc"].ToString().Trim() + " ";

                DateTime StartDate = Convert.ToDateTime(row["start_dte"]);
                label1 = label1 + StartDate.ToShortDateString();
                
                AddRow("", "Incoming Loan Starting", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }

            lndata = new LoansInData();
            lndata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["oloanf"];

            lndata.Where.End_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            lndata.Where.End_dte.BetweenEndValue = this.FutureDate;
            lndata.Where.End_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            lndata.Query.AddResultColumn("loan_id");
            lndata.Query.AddResultColumn("loan_desc");
            lndata.Query.AddResultColumn("end_dte");
            lndata.Query.Load();

            foreach (DataRow row in lndata.DefaultView.Table.Rows)
            {
                string label1 = row["loan_id"].ToString().Trim() + " ";
                label1 = label1 + row["loan_desc"].ToString().Trim() + " ";

                DateTime endDate = Convert.ToDateTime(row["end_dte"]);
                label1 = label1 + endDate.ToShortDateString();

                AddRow("", "Incoming Loan Ending", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }
        }

        /// <summary>
        /// Lists exhibits that start, and then those that end, within the same ten-years-back to
        /// FutureDate window as the loans, and writes them under the same "Upcoming Events through"
        /// subcategory.
        /// </summary>
        private void Exhibits(string ColType)
        {
            ExhibitData exdata = new ExhibitData();
            exdata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["exhibt"];

            exdata.Where.Start_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            exdata.Where.Start_dte.BetweenEndValue = this.FutureDate;
            exdata.Where.Start_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            exdata.Query.AddResultColumn("exhibt_id");
            exdata.Query.AddResultColumn("exhibt_dsc");
            exdata.Query.AddResultColumn("start_dte");
            
            exdata.Query.Load();

            foreach (DataRow row in exdata.DefaultView.Table.Rows)
            {
                string label1 = row["exhibt_id"].ToString().Trim() + " ";
                label1 = label1 + row["exhibt_dsc"].ToString().Trim() + " ";

                // The date is converted from its trimmed text form rather than from the raw field
                // value.
                DateTime StartDate = Convert.ToDateTime(row["start_dte"].ToString().Trim());
                label1 = label1 + StartDate.ToShortDateString();

                AddRow("", "Exhibit Starting", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }

            exdata = new ExhibitData();
            exdata.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["exhibt"];

            exdata.Where.End_dte.BetweenBeginValue = this.RunTime.AddYears(-10);
            exdata.Where.End_dte.BetweenEndValue = this.FutureDate;
            exdata.Where.End_dte.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            exdata.Query.AddResultColumn("exhibt_id");
            exdata.Query.AddResultColumn("exhibt_dsc");
            exdata.Query.AddResultColumn("end_dte");
            exdata.Query.Load();

            foreach (DataRow row in exdata.DefaultView.Table.Rows)
            {
                string label1 = row["exhibt_id"].ToString().Trim() + " ";
                label1 = label1 + row["exhibt_dsc"].ToString().Trim() + " ";

                DateTime endDate = Convert.ToDateTime(row["end_dte"].ToString().Trim());
                label1 = label1 + endDate.ToShortDateString();

                AddRow("", "Exhibit Ending", label1, 0, 0, 0, ColType, "Upcoming Events through " + this.endDate.ToString(), this.Caption, "");
            }
        }


        /// <summary>
        /// The single place where report rows are created: it fills in defaults, then passes the
        /// current RunId and the report range to CreateNew. The argument order of CreateNew differs
        /// from this method's, with the labels and values last.
        /// </summary>
        private void AddRow(string RecordType, string Label1, string Label2, decimal Value1, decimal Value2, decimal Value3, string Category, string SubCategory, string DirectoryName, string HyperLink)
        {
            // An empty record type becomes "Detail", so only the header row keeps a different
            // type.
            if (RecordType == string.Empty)
                RecordType = "Detail";

            // An empty first label becomes "Unassigned", so blank field values and blank directory
            // captions still show a label.
            if (Label1 == string.Empty)
                Label1 = "Unassigned";

            directorsData.CreateNew(RecordType, RunId, this.startDate, this.endDate, Category, SubCategory, DirectoryName, HyperLink, Label1, Label2, Value1, Value2, Value3);
        }
            


        /// <summary>
        /// Returns the most recent appraised value of one objects record, or 0 when the record has
        /// no appraisal rows or any step throws.
        /// </summary>
        private decimal GetCollectionValue(int recordID)
        {
            try
            {
            // The supplemental reader is created for the "objects" table of the current directory,
            // so dataDirectoryInfo must already be set.
            SupplementalDataBase suppdata = Supplementals.SupplementalDataFactory.Create("objects", this.dataDirectoryInfo);
            suppdata.ConnectionString = dataDirectoryInfo.ConnectionStrings["objects"];

            suppdata.LoadByIdAndTypeNbr(recordID, suppNumber);
            // Sorting by dte_fld1 in descending order puts the latest-dated appraisal first, and
            // its num_fld1 is taken as the value.
            suppdata.DefaultView.Sort = "dte_fld1 DESC";

            decimal realValue = 0;
            if (suppdata.DefaultView.Count > 0)
            {
                realValue = Convert.ToDecimal(suppdata.DefaultView[0]["num_fld1"]);
                return realValue;
            }

            }
            catch (Exception)
            {
            }

            return 0;
        }



        /// <summary>
        /// Process an archives style directory
        /// </summary>
        private void ArchivesStyleDirectory(DataRow DirRow)
        {
            // Summarises one archives-style directory level by level (group, series, file unit,
            // item). Each level gets total items, added and modified counts, and any user-field
            // summaries assigned to that level, after which the event listings are written. Only
            // the group level adds appraised value, and only the group rows are skipped when the
            // level has no records.
            try
            {
            string label1 = "";
            string label2 = "";
            string label3 = "";
            string label4 = "";
            string label5 = "";
            string label6 = "";
            string column1 = "";
            string column2 = "";
            string column3 = "";
            // The slot layout is the same as for collections, except that slots 3, 6 and 9 are
            // lower-cased level names. Each user field is queried and summarised only on the level
            // whose table name matches, and always with the "Total Count" form.
            if (ArchivesOptions.Length > 1)
            {
                if (ArchivesOptions.Length > 9)
                {
                    column1 = ArchivesOptions[7];
                    column2 = ArchivesOptions[8];
                    column3 = ArchivesOptions[9].ToLower();
                }

                if (ArchivesOptions.Length > 6)
                {
                    label4 = ArchivesOptions[4];
                    label5 = ArchivesOptions[5];
                    label6 = ArchivesOptions[6].ToLower();
                }

                if (ArchivesOptions.Length > 2)
                {
                    label1 = ArchivesOptions[1];
                    label2 = ArchivesOptions[2];
                    label3 = ArchivesOptions[3].ToLower();
                }

            }

            decimal totalValue = 0;
            int totalRecords = 0;
            int recordsAdded = 0;
            int recordsModified = 0;

            // The task counters start from zero for each directory.
            tasksDue = 0;
            tasksCompleted = 0;


            DatabaseMetadata dbMetaData = new DatabaseMetadata();
            dbMetaData.ConnectionString = ConnectionStringTools.DbfConnectionString;
            // Loads this directory's metadata, which supplies the connection strings of all four
            // level tables and the appraisals type number.
            dataDirectoryInfo = dbMetaData.GetDataDirectoryByName(DirRow["Name"].ToString());
            suppNumber = dataDirectoryInfo.Supplementals[StandardSupps.Appraisals].TypeNumber;

            // Group level: the only level whose records are valued through GetCollectionValue.
            Alvavik.BusinessHybrid.Archives.GroupData group = new Alvavik.BusinessHybrid.Archives.GroupData();
            group.ConnectionString = dataDirectoryInfo.ConnectionStrings["group"];

            group.Query.AddResultColumn("record_id");
            group.Query.AddResultColumn("add_dte");
            group.Query.AddResultColumn("Change_dte");

            // A user field is added to a level's query only when its level slot names that level,
            // so the column exists for SummarizeUserField.
            if (label3 == "group")
                group.Query.AddResultColumn(label1);

            if (label6 == "group")
                group.Query.AddResultColumn(label4);

            if (column3 == "group")
                group.Query.AddResultColumn(column1);

            group.Query.Load();

            if (group.DefaultView.Count > 0)
            {
                for (int i = 0; i < group.DefaultView.Count; i++)
                {
                    DataRow row = group.DefaultView[i].Row;

                    try
                    {
                        Convert.ToInt32(row["record_id"]);

                        // Each archive record counts as one item; there is no obj_cnt for these
                        // levels.
                        int value = 1;

                        decimal svalue = this.GetCollectionValue(Convert.ToInt32(row["record_id"]));
                        System.DateTime added = Convert.ToDateTime(row["add_dte"]);
                        System.DateTime changed = Convert.ToDateTime(row["Change_dte"]);

                        if (added >= startDate && added <= endDate)
                            recordsAdded = recordsAdded + value;
                        else if (changed >= startDate && changed <= endDate)
                            recordsModified = recordsModified + value;

                        totalValue = totalValue + svalue;
                    }
                    catch (Exception)
                    {
                    }
                }

                // Total Items is the number of loaded rows, including rows that were skipped above
                // for a bad id or date.
                AddRow("", DirRow["Caption"].ToString() + ": Collections Level", "", Convert.ToDecimal(group.DefaultView.Count), 0, 0, "Archives", "Total Items", DirRow["Caption"].ToString(), "");
                AddRow("", DirRow["Caption"].ToString() + ": Collections Level", "", Convert.ToDecimal(totalValue), 0, 0, "Archives", "Total Value", DirRow["Caption"].ToString(), "");
                AddRow("", "Records Added: Collections Level", "", Convert.ToDecimal(recordsAdded), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");
                AddRow("", "Records Modified: Collections Level", "", Convert.ToDecimal(recordsModified), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");

                if (label3 == "group")
                    SummarizeUserField(label1, "Total Count", totalRecords, group.DefaultView.Table, "Archives", label2, this.Caption);

                if (label6 == "group")
                    SummarizeUserField(label4, "Total Count", totalRecords, group.DefaultView.Table, "Archives", label5, this.Caption);

                if (column3 == "group")
                    SummarizeUserField(column1, "Total Count", totalRecords, group.DefaultView.Table, "Archives", column2, this.Caption);

                // The added and modified counters are reset so that each level reports only its
                // own records.
                recordsAdded = 0;
                recordsModified = 0;
            }

            // series
            Alvavik.BusinessHybrid.Archives.SeriesData series = new Alvavik.BusinessHybrid.Archives.SeriesData();
            // Series level: records are counted and dated, but not valued.
            series.ConnectionString = dataDirectoryInfo.ConnectionStrings["series"];

            series.Query.AddResultColumn("record_id");
            series.Query.AddResultColumn("add_dte");
            series.Query.AddResultColumn("Change_dte");

            if (label3 == "series")
                series.Query.AddResultColumn(label1);

            if (label6 == "series")
                series.Query.AddResultColumn(label4);

            if (column3 == "series")
                series.Query.AddResultColumn(column1);

            series.Query.Load();

            // Same inclusive-range rule as the group level: added takes precedence over modified.
            if (series.DefaultView.Count > 0)
            {
                for (int i = 0; i < series.DefaultView.Count; i++)
                {
                    DataRow row = series.DefaultView[i].Row;

                    try
                    {
                        Convert.ToInt32(row["record_id"]);

                        int value = 1;

                        System.DateTime added = Convert.ToDateTime(row["Add_Dte"]);
                        System.DateTime changed = Convert.ToDateTime(row["Change_Dte"]);

                        if (added >= startDate && added <= endDate)
                            recordsAdded = recordsAdded + value;
                        else if (changed >= startDate && changed <= endDate)
                            recordsModified = recordsModified + value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The series rows are written even when the series table is empty, unlike the group
            // rows.
            AddRow("", DirRow["Caption"].ToString() + ": Series Level", "", Convert.ToDecimal(series.DefaultView.Count), 0, 0, "Archives", "Total Items", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Added: Series Level", "", Convert.ToDecimal(recordsAdded), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Modified: Series Level", "", Convert.ToDecimal(recordsModified), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");

            if (label3 == "series")
                SummarizeUserField(label1, "Total Count", totalRecords, series.DefaultView.Table, "Archives", label2, this.Caption);

            if (label6 == "series")
                SummarizeUserField(label4, "Total Count", totalRecords, series.DefaultView.Table, "Archives", label5, this.Caption);

            if (column3 == "series")
                SummarizeUserField(column1, "Total Count", totalRecords, series.DefaultView.Table, "Archives", column2, this.Caption);

            // The counters are reset before the file unit level.
            recordsAdded = 0;
            recordsModified = 0;

            // FileUnit
            Alvavik.BusinessHybrid.Archives.FileUnitData file = new Alvavik.BusinessHybrid.Archives.FileUnitData();
            file.ConnectionString = dataDirectoryInfo.ConnectionStrings["fileunit"];

            file.Query.AddResultColumn("record_id");
            file.Query.AddResultColumn("add_dte");
            // File units and items use upd_dte as their change date, while group and series use
            // Change_dte.
            file.Query.AddResultColumn("upd_dte");

            if (label3 == "fileunit")
                file.Query.AddResultColumn(label1);

            if (label6 == "fileunit")
                file.Query.AddResultColumn(label4);

            if (column3 == "fileunit")
                file.Query.AddResultColumn(column1);

            file.Query.Load();

            if (file.DefaultView.Count > 0)
            {
                for (int i = 0; i < file.DefaultView.Count; i++)
                {
                    DataRow row = file.DefaultView[i].Row;

                    try
                    {
                        Convert.ToInt32(row["record_id"]);

                        int value = 1;

                        System.DateTime added = Convert.ToDateTime(row["Add_Dte"]);
                        System.DateTime changed = Convert.ToDateTime(row["upd_dte"]);

                        if (added >= startDate && added <= endDate)
                            recordsAdded = recordsAdded + value;
                        else if (changed >= startDate && changed <= endDate)
                            recordsModified = recordsModified + value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            AddRow("", DirRow["Caption"].ToString() + ": File Unit Level", "", Convert.ToDecimal(file.DefaultView.Count), 0, 0, "Archives", "Total Items", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Added: File Unit Level", "", Convert.ToDecimal(recordsAdded), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Modified: File Unit Level", "", Convert.ToDecimal(recordsModified), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");

            if (label3 == "fileunit")
                SummarizeUserField(label1, "Total Count", totalRecords, file.DefaultView.Table, "Archives", label2, this.Caption);

            if (label6 == "fileunit")
                SummarizeUserField(label4, "Total Count", totalRecords, file.DefaultView.Table, "Archives", label5, this.Caption);

            if (column3 == "fileunit")
                SummarizeUserField(column1, "Total Count", totalRecords, file.DefaultView.Table, "Archives", column2, this.Caption);

            recordsAdded = 0;
            recordsModified = 0;
            //bibliography
            Alvavik.BusinessHybrid.Archives.BiblioData biblio = new Alvavik.BusinessHybrid.Archives.BiblioData();
            // Item level (biblio), processed the same way as file units.
            biblio.ConnectionString = dataDirectoryInfo.ConnectionStrings["biblio"];

            biblio.Query.AddResultColumn("record_id");
            biblio.Query.AddResultColumn("add_dte");
            biblio.Query.AddResultColumn("upd_dte");

            if (label3 == "biblio")
                biblio.Query.AddResultColumn(label1);

            if (label6 == "biblio")
                biblio.Query.AddResultColumn(label4);

            if (column3 == "biblio")
                biblio.Query.AddResultColumn(column1);

            biblio.Query.Load();

            if (biblio.DefaultView.Count > 0)
            {
                for (int i = 0; i < biblio.DefaultView.Count; i++)
                {
                    DataRow row = biblio.DefaultView[i].Row;

                    try
                    {
                        Convert.ToInt32(row["record_id"]);

                        int value = 1;

                        System.DateTime added = Convert.ToDateTime(row["Add_Dte"]);
                        System.DateTime changed = Convert.ToDateTime(row["upd_dte"]);

                        if (added >= startDate && added <= endDate)
                            recordsAdded = recordsAdded + value;
                        else if (changed >= startDate && changed <= endDate)
                            recordsModified = recordsModified + value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The item-level rows complete the four-level breakdown and are labelled "Item Level".
            AddRow("", DirRow["Caption"].ToString() + ": Item Level", "", Convert.ToDecimal(biblio.DefaultView.Count), 0, 0, "Archives", "Total Items", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Added: Item Level", "", Convert.ToDecimal(recordsAdded), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");
            AddRow("", "Records Modified: Item Level", "", Convert.ToDecimal(recordsModified), 0, 0, "Archives", "Cataloging", DirRow["Caption"].ToString(), "");

            if (label3 == "biblio")
                SummarizeUserField(label1, "Total Count", totalRecords, biblio.DefaultView.Table, "Archives", label2, this.Caption);

            if (label6 == "biblio")
                SummarizeUserField(label4, "Total Count", totalRecords, biblio.DefaultView.Table, "Archives", label5, this.Caption);

            if (column3 == "biblio")
                SummarizeUserField(column1, "Total Count", totalRecords, biblio.DefaultView.Table, "Archives", column2, this.Caption);


            // Caption is set here, after the level summaries, for the acquisition, loan and
            // exhibit rows that follow.
            this.Caption = DirRow["Caption"].ToString();

            // These listings are filed under the "Archives" category, using this directory's
            // connection strings.
            Accessions("Archives");
            OutgoingLoans("Archives");
            InComingLoans("Archives");
            Exhibits("Archives");
            }
            catch (Exception)
            {
            }
        }
    }
}
