/*
 * Moves records between files and the entity layer. Export writes a scoped query as delimited text
 * or XML. Import reads delimited text or XML rows and adds, updates or skips matching target
 * records. ImportEAD walks an EAD XML file level by level, guided by a cross-reference file, and
 * the Special methods attach supplemental rows to records they match. Each record import parses a
 * row into the shared valueArray, resolves targetFile through RecordExists, then calls
 * AddNewTarget or UpdateTargetRecord, so valueArray, targetFile, selectedColumns and
 * dataDirectoryInfo must be set before those calls. Counters, SkippedRecordsList and
 * recordsUpdated collect results, and every assignment to ProgressCount raises
 * ProgressCountUpdated.
 */
using System;
using System.Text;
using Alvavik.BusinessHybrid.Entities;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.XPath;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.ImportExport
{
    /// <summary>
    /// Holds per-run state in instance fields, so one instance runs one import or export at a time.
    /// A second call reuses whatever the previous call left in valueArray, targetFile, the
    /// hierarchy numbers and the counters.
    /// </summary>
    public class ImportExport
    {
        /// <summary>
        /// Entities that Export loads through the portable scope. Rows are read from
        /// EntityForLoading.DefaultView by position.
        /// </summary>
        Entities.EntitiesInfo exportDataInput;
        /// <summary>
        /// Column map used by both export and import. Each row carries FieldName, FieldLabel,
        /// SubFieldNumber, tableName, skip and append. Row i is paired with value i of valueArray,
        /// so the order of these rows must match the order of fields in the file.
        /// </summary>
        private ImportExportColumnsData selectedColumns;
        /// <summary>
        /// Trigger list handed to RefreshAutomaticValues and ApplyTriggers whenever a record is
        /// added or updated.
        /// </summary>
        ArrayList historyTrackingTriggers;
        PortableDataScope portableDataScope;
        /// <summary>
        /// Field delimiter. The parsers compare it one character at a time, so only its first
        /// character takes part in splitting.
        /// </summary>
        string delim;
        /// <summary>
        /// Text qualifier that wraps values. An empty string turns quoting off in buildValueArray
        /// and getSubField.
        /// </summary>
        string qual;
        bool firstLine;
        string exportFile;
        string importFile;
        /// <summary>
        /// Entities for each EAD level, indexed by the level digit read from the cross-reference
        /// file. The array has ten slots, so levels run 0 to 9.
        /// </summary>
        EntitiesInfo[] ImportEntities;
        /// <summary>
        /// Cross-reference lines for each level. Element 0 names where the level's key number comes
        /// from, and every later element is an "EADpath==fieldName" mapping.
        /// </summary>
        ArrayList[] EADXrefFields;
        /// <summary>
        /// Text of the EAD section currently being imported, already flattened by ReadEADSection.
        /// </summary>
        string EADSection;
        int EADLevel;
        /// <summary>
        /// The four hierarchy numbers carry over from section to section, so a child level is
        /// looked up and saved under the numbers its parent sections set.
        /// </summary>
        string Group_nbr;
        string Series_nbr;
        string FileUnitNbr;
        string BiblioNbr;
        /// <summary>
        /// Cross-reference file reader. loadEADXrefArrays opens it and ImportEAD closes it at the
        /// end of a run.
        /// </summary>
        StreamReader reader;
        /// <summary>
        /// EAD XML reader shared between ImportEAD and ReadEADSection, which pulls lines from it
        /// one section at a time.
        /// </summary>
        StreamReader EADXMLFileReader;
        string[] levelTableNames;
        ArrayList valueArray;
        /// <summary>
        /// Supplies a fresh number for a hierarchy level when the EAD section gives none.
        /// </summary>
        NextNumber nextNumber;
        /// <summary>
        /// Human-readable reasons for each skipped record. Import and ImportEAD replace it with an
        /// empty list at the start of each run.
        /// </summary>
        public ArrayList SkippedRecordsList;
        /// <summary>
        /// Entity that RecordExists loads the match into, and that UpdateTargetRecord edits and
        /// saves.
        /// </summary>
        EntitiesInfo targetFile;
        /// <summary>
        /// Primary keys of the records saved by the last Import, filled only when at least one
        /// record was added or updated.
        /// </summary>
        int[] recordIDs;

        public ArrayList ValueArray
        {
            get { return valueArray; }
            set { valueArray = value; }
        }

        public EntitiesInfo TargetFile
        {
            get { return targetFile; }
            set { targetFile = value; }
        }

        /// <summary>
        /// Both events are raised synchronously from the setters below, so handlers run on the
        /// thread that is doing the import or export.
        /// </summary>
        public event EventHandler ProgressCountUpdated;

        public event EventHandler StatusMessageUpdated;

        /// <summary>
        /// Set only by ImportEAD from its update option and read by GetArchiveDataRow: update the
        /// existing archive record, or ignore it.
        /// </summary>
        bool UpdateTarget = false;
        bool IgnoreTarget = false;

        DataDirectoryInfo dataDirectoryInfo;

        int progressCount;
        int processCount;
        /// <summary>
        /// Every assignment raises ProgressCountUpdated, even when the value is unchanged. The
        /// loops therefore assign it only every tenth row and once at the end.
        /// </summary>
        public int ProgressCount
        {
            get
            {
                return progressCount;
            }
            set
            {
                progressCount = value;
                OnProgressCountUpdated(EventArgs.Empty);
            }
        }
        string statusMessage="";
        /// <summary>
        /// Setting this raises StatusMessageUpdated. Import uses it to announce the
        /// reclassification phase.
        /// </summary>
        public string StatusMessage
        {
            get
            {
                return statusMessage;
            }
            set
            {
                statusMessage = value;
                OnStatusMessageUpdated(EventArgs.Empty);
            }
        }

        /// <summary>
        /// ImportEAD sets this to the number of EAD sections it processed.
        /// </summary>
        public int ProcessCount
		{
			get { return processCount; }
			set { processCount =value; }
		}



        /// <summary>
        /// Exports the records in the portable scope to ExportFile. Loading the scoped entities
        /// comes first, then either a DataSet written as XML with one column per FieldLabel, or
        /// delimited lines with an optional header. AddedCount ends as the number of rows written.
        /// </summary>
        public void Export(string ExportFile, PortableDataScope PortableDataScope,
            string Delim, string Qual, bool FirstLine, ImportExportColumnsData SelectedColumns)
        {
            selectedColumns = SelectedColumns;

            portableDataScope = PortableDataScope;

            delim = Delim;
            qual = Qual;
            exportFile = ExportFile;
            firstLine = FirstLine;

            // Gets the scoped entity set that will be loaded and read below.
            exportDataInput = portableDataScope.GetScopedEntitiesInfo(true, true);

            // Clears the result column list so that the selected template columns, added next,
            // make up the query's output.
            exportDataInput.EntityForLoading.Query.ResultColumnsClear();

            //need custom columns loaded in here
            if (portableDataScope.LocalGridSettings.RedColumnFilterInfos.Length == 0)
            {
                // Result columns are added from the column map only when the grid has no red
                // column filters.
                AddTemplateColumns(exportDataInput, selectedColumns);
            }

            exportDataInput.EntityForLoading.Query.Load();

            // Lets the scope adjust the loaded entities before any row is read.
            portableDataScope.UpdateEntitiesAfterLoad(exportDataInput,true);

            // Reset here so that the count reflects only the rows this export writes.
            AddedCount = 0;

            int count = 0;
            int updateProgressCounter = 0;
            
            // The format is chosen by looking for ".xml" anywhere in the lowercased path. For
            // example, "Out.XML" and "data.xml.txt" both go down the XML branch.
            if (exportFile.ToLower().IndexOf(".xml") > -1)
            {
                ProgressCount = 0;
                DataTable dataTable = new DataTable("AlvavikExport");
                string fieldLabel;
                // Each output column is named by its FieldLabel, so the XML elements carry labels
                // rather than database names. Two map rows with the same label would make
                // Columns.Add throw DuplicateNameException.
                foreach (DataRow columnRow in selectedColumns.DefaultView.Table.Rows)
                {
                   //get label from selectedcolumns arraylist
                    fieldLabel = columnRow["FieldLabel"].ToString(); 

                    //add column to datatable->fieldLabel = column name so output is labels in xml

                    dataTable.DefaultView.Table.Columns.Add(fieldLabel);
                }


                for (int cnt = 0; cnt < exportDataInput.EntityForLoading.DefaultView.Count; cnt++)
                {


                    // count is incremented before the check, so the progress reports in this
                    // branch are 10, 20, 30 and so on. The final assignment after the loop gives
                    // the total.
                    count++;
                    updateProgressCounter++;

                    if (updateProgressCounter >= 10)
                    {
                        updateProgressCounter = 0;
         
                        ProgressCount = count;

                    }


                    DataRow newExportRow = dataTable.DefaultView.Table.NewRow();

                    //for each column

                    for (int i = 0; i < selectedColumns.DefaultView.Count; i++)
                    {

                        // A SubFieldNumber of -1 means the whole field. Zero or more picks that
                        // subfield from every row of a formatted memo.
                        int subField = Convert.ToInt32(selectedColumns.DefaultView[i]["SubFieldNumber"]);

                        string fn = selectedColumns.DefaultView[i]["fieldName"].ToString();
                        string fl = selectedColumns.DefaultView[i]["fieldLabel"].ToString();

                        string value = "";
                        if (subField > -1)
                        {
                            // Passes an empty qualifier, so getSubField strips nothing from XML
                            // values.
                            value = getSubField(exportDataInput.EntityForLoading.DefaultView[cnt][fn].ToString(), subField, "");
                        }
                        else
                        {
                            value = exportDataInput.EntityForLoading.DefaultView[cnt][selectedColumns.DefaultView[i]["FieldName"].ToString()].ToString().Trim();
                        }

                        // The row is indexed by the label taken from "fieldLabel". DataRow column
                        // lookup ignores case, so this matches the "FieldLabel" names used to
                        // build the table.
                        newExportRow[fl] = value;
                    }

                    dataTable.DefaultView.Table.Rows.Add(newExportRow);

                    AddedCount++;
                }


                DataSet ds = new DataSet();
                ds.Tables.Add(dataTable);
                // WriteXml writes every row of the single table. Each value has already been
                // trimmed or reduced to its subfields.
                ds.WriteXml(exportFile);

                ProgressCount = count;

            }
            else
            {

                // Text branch: one line per record, built by BuildTextExportLine, with an optional
                // header from BuildHeaderLine.
                StreamWriter sw = new StreamWriter(exportFile);

                try
                {
                    if (firstLine)
                    {
                        string header = BuildHeaderLine(qual, delim, selectedColumns) +
                                    System.Environment.NewLine;
                        sw.Write(header);
                    }

                    updateProgressCounter = 0;
                    ProgressCount = 0;
                    // Here the counter is incremented after the index, so the first report is 9
                    // (when count is 9 and the counter reaches 10). After the loop, count equals
                    // the row count, and that total is reported.
                    for (count = 0; count < exportDataInput.EntityForLoading.DefaultView.Count; count++)
                    {
                        updateProgressCounter++;
                        if (updateProgressCounter >= 10)
                        {
                            updateProgressCounter = 0;
         
                            ProgressCount = count;

                        }



                        string line;
                        line = BuildTextExportLine(count, qual, delim, exportDataInput, selectedColumns) +
                            System.Environment.NewLine;
                        sw.Write(line);
                        AddedCount++;
                    }

                    // The writer is closed on success here, and on failure in the catch below.
                    sw.Close();


                    ProgressCount = count;
                }
                catch
                {
                    sw.Close();
                }
            }

        }

        /// <summary>
        /// Builds one delimited line for row lineNumber. Each value is wrapped in qual and followed
        /// by delim, the trailing delimiter is removed, and line breaks become "[CR]". For example,
        /// with qual '"' and delim ',', the values A and B give "A","B".
        /// </summary>
        public string BuildTextExportLine(int lineNumber, string qual, string delim,
            EntitiesInfo ExportDataInput, ImportExportColumnsData SelectedColumns)
        {
            string thisRow = "";
            for (int i = 0; i < SelectedColumns.DefaultView.Count; i++)
            {
                int subField = Convert.ToInt32(SelectedColumns.DefaultView[i]["SubFieldNumber"]);
                if (subField > -1)
                {

                    // The subfield path passes qual to getSubField, which removes any qualifier
                    // characters inside the value so they cannot end the quoting early.
                    thisRow +=
                        (qual
                        + getSubField(ExportDataInput.EntityForLoading.DefaultView[lineNumber][SelectedColumns.DefaultView[i]["FieldName"].ToString()].ToString(),
                        subField,qual)
                        + qual + delim);
                }
                else
                {
                    // Whole-field values are only trimmed. A qualifier inside the value is written
                    // as it stands.
                    thisRow += (qual
                        //from table
                        + ExportDataInput.EntityForLoading.DefaultView[lineNumber][SelectedColumns.DefaultView[i]["FieldName"].ToString()].ToString().Trim()
                        + qual + delim);
                }




            }

            // Only one trailing delimiter is trimmed. With an empty delimiter, EndsWith is true
            // but the substring keeps the full length.
            if (thisRow.EndsWith(delim))
            {
                thisRow = thisRow.Substring(0, thisRow.Length - delim.Length);
            }

            // Only Environment.NewLine sequences are replaced, which keeps each record on one
            // physical line. ApplyUpdate turns "[CR]" back into a line break on import.
            thisRow = thisRow.Replace(System.Environment.NewLine, "[CR]");

            return thisRow;
        }

        /// <summary>
        /// Collects one subfield from every row of a formatted memo. The row count is the number of
        /// " ||" markers plus one. FormattedMemoTools picks subField from each row, and the results
        /// are joined with " ||". For example, a field with two markers yields three values, "v0
        /// ||v1 ||v2", after the trailing marker is cut.
        /// </summary>
        private string getSubField(string fieldString, int subField, string qual)
        {
            string subFieldValue = "";
            int numberOfOccurances = RedString.GetOccurs(fieldString, " ||") + 1;



            for (int i = 0; i < numberOfOccurances; i++)
            {

                subFieldValue = subFieldValue + FormattedMemoTools.GetSubFieldValue(fieldString, subField, i) + " ||";
            }

            if (subFieldValue.EndsWith(" ||"))
            {
                subFieldValue = subFieldValue.Substring(0, subFieldValue.Length - " ||".Length);
            }
            // With a qualifier, every occurrence of it is deleted from the value. With an empty
            // qualifier, Replace is skipped, because an empty old value would throw.
            if (qual != string.Empty)
            {
                return subFieldValue.Trim().Replace(qual, "");
            }
            else
            {
                return subFieldValue.Trim();
            }


        }

        /// <summary>
        /// Builds the header from each map row's trimmed FieldLabel, wrapped and delimited in the
        /// same way as BuildTextExportLine, so header and data columns line up.
        /// </summary>
        public string BuildHeaderLine(string qual, string delim, ImportExportColumnsData SelectedColumns)
        {
            string headerLine = "";

            for (int i = 0; i < SelectedColumns.DefaultView.Count; i++)
            {

                headerLine +=
                    (qual + SelectedColumns.DefaultView[i]["FieldLabel"].ToString().Trim()
                    + qual + delim);


            }
            if (headerLine.EndsWith(delim))
            {
                headerLine = headerLine.Substring(0, headerLine.Length - delim.Length);
            }
            return headerLine;
        }

        /// <summary>
        /// Adds every mapped FieldName, in map order, as a result column of the export query.
        /// </summary>
        public void AddTemplateColumns(Entities.EntitiesInfo ExportDataInput, ImportExportColumnsData SelectedColumns)
        {
            for (int i = 0; i < SelectedColumns.DefaultView.Count; i++)
            {
                ExportDataInput.EntityForLoading.Query.AddResultColumn(SelectedColumns.DefaultView[i]["FieldName"].ToString());
            }


        }

        /// <summary>
        /// Reads characters from sr until a carriage return outside quotes, then splits the
        /// collected text on FieldDelim and strips the qualifiers around each field. Only the first
        /// character of each delimiter is compared. Read errors are swallowed, so the result is
        /// whatever was gathered.
        /// </summary>
        private string[] GetOneLine(StreamReader sr, string FieldDelim, string TextDelim)
        {
            bool inQuote = false;
            string thisRow = "";


            try
            {
                while (!sr.EndOfStream)
                {

                    try
                    {
                        // Reads one character per pass, which lets the quote state be checked
                        // before each character is kept.
                        char[] bytesToRead = new char[1];

                        sr.Read(bytesToRead, 0, 1);
                        // don't want to DIE because a file is 
                        //rude
                        if (bytesToRead[0] == TextDelim.ToCharArray()[0])
                        {
                            if (!inQuote)
                            {
                                inQuote = true;
                            }
                            else
                            {
                                // or a file doesn't have quote delimiter
                                try
                                {
                                    // A second qualifier closes the quote only when the next
                                    // character is the field delimiter or a carriage return. At
                                    // end of stream, Peek returns -1, Convert.ToChar throws, and
                                    // the quote stays open.
                                    int value = sr.Peek();
                                    char symbol = Convert.ToChar(value);
                                    if (symbol == FieldDelim.ToCharArray()[0] || symbol == "\r".ToCharArray()[0])
                                    {
                                        inQuote = false;
                                    }
                                }
                                catch (Exception)
                                {
                                }

                            }
                        }
                        if (bytesToRead[0] == FieldDelim.ToCharArray()[0])
                        {
                            inQuote = false;
                        }
                        // A carriage return outside quotes ends the row and is not added to it.
                        // Inside quotes it is kept as part of the value.
                        if (bytesToRead[0] == "\r".ToCharArray()[0])
                        {
                            if (!inQuote)
                            {
                                break;
                            }
                        }
                        thisRow += new string(bytesToRead[0], 1);

                    }

                    catch (Exception)
                    {
                    }


                }
            }

            catch (Exception)
            {
            }

            // RedString.Split does the split. The qualifier stripping that follows runs on each
            // piece separately.
            string[] retVal = RedString.Split(thisRow, FieldDelim);
            try
            {
                for (int i = 0; i < retVal.Length; i++)
                {
                    try
                    {
                        // "\"abc\"" becomes "abc", and "\"abc" becomes "abc". A piece that is only
                        // the qualifier makes Substring throw, and the catch leaves that piece
                        // unchanged.
                        if (retVal[i].StartsWith(TextDelim))
                        {
                            if (retVal[i].EndsWith(TextDelim))
                            {

                                retVal[i] = retVal[i].Substring(1, retVal[i].Length - 2);

                            }
                            else
                            {
                                retVal[i] = retVal[i].Substring(1, retVal[i].Length - 1);
                            }

                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return retVal;
        }


        /// <summary>
        /// Loads a delimited file into an untyped DataTable. A first read of line one decides the
        /// column count and names, and a second reader goes through the file again to fill rows.
        /// Every value is kept as a string.
        /// </summary>
        public DataTable ImportDataTable(string importFile,
                string FieldDelimiter, string TextDelimiter, bool FirstRowFields)
        {

            string[] dataArray = new string[1];

            // This reader exists only to read the first line and is disposed straight after.
            using (StreamReader sr = new StreamReader(importFile))
            {
                dataArray = GetOneLine(sr, FieldDelimiter, TextDelimiter);
            }

            int fieldCount = dataArray.Length;

            // Without a header row, the columns are named field0, field1 and so on, one per value
            // in the first line.
            if (!FirstRowFields)
            {
                for (int i = 0; i < dataArray.Length; i++)
                {
                    dataArray[i] = "field" + i.ToString();
                }
            }

            DataTable dataTable = new DataTable();

            for (int i = 0; i < fieldCount; i++)
            {
                try
                {
                    // Spaces are removed from names. A name that already exists gets its index
                    // appended, so a header of Name,Name gives Name and Name1. DataTable lookups
                    // ignore case, so "name" also counts as a repeat. Any Add that still fails is
                    // skipped silently.
                    if (dataTable.Columns[dataArray[i].Replace(" ", "")] != null)
                    {
                        dataTable.Columns.Add(dataArray[i].Replace(" ", "").Trim() + i.ToString());
                    }
                    else
                    {
                        dataTable.Columns.Add(dataArray[i].Replace(" ", ""));
                    }
                }
                catch (Exception)
                {
                }
            }



            // A second reader starts again from the top of the file, so the header line has to be
            // consumed once more below.
            StreamReader sr2 = new StreamReader(importFile, Encoding.UTF7);

            int count;

            if (FirstRowFields)
            {
               dataArray = GetOneLine(sr2, FieldDelimiter, TextDelimiter);
            }

            while (!(sr2.EndOfStream))
            {
                dataArray = GetOneLine(sr2, FieldDelimiter, TextDelimiter);

                // Rows with fewer values than the header are dropped, and values beyond fieldCount
                // are ignored.
                if (dataArray.Length >= fieldCount)
                {
                    DataRow dataRow = dataTable.DefaultView.Table.NewRow();

                    for (count = 0; count < fieldCount; count++)
                    {
                        dataRow[count] = dataArray[count];
                    }

                    dataTable.DefaultView.Table.Rows.Add(dataRow);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Imports delimited text or XML into the target table. For each row, it builds valueArray,
        /// asks RecordExists how many records match, and adds, updates or skips according to
        /// UpdateOption. The keys of every saved record are reclassified in one batch at the end.
        /// </summary>
        public void Import(string ImportFile, string Delim, string Qual,
            bool FirstLine, int UpdateOption, ImportExportColumnsData SelectedColumns, EntitiesInfo TargetFile, DataDirectoryInfo DataDirectoryInfo, ArrayList historyTrackingTriggers)
        {
            this.historyTrackingTriggers = historyTrackingTriggers;
            selectedColumns = SelectedColumns;
            delim = Delim;
            qual = Qual;
            dataDirectoryInfo = DataDirectoryInfo;
            importFile = ImportFile.Trim();
            firstLine = FirstLine;
            targetFile = TargetFile;

            // Kept aside because targetFile is replaced by a new entity for each text line and has
            // to be rebuilt with the same table and connection.
            string targetConnectionString = targetFile.ConnectionString;
            string MasterTableName = targetFile.MasterEntityTableName;

            bool forceUpdate = false;
            bool forceAdd = false;

            SkippedRecordsList = new ArrayList();

            // UpdateOption 0 updates a single match, 1 skips matches, and any other value adds a
            // new record even when matches exist. When nothing matches, every option adds.
            switch (UpdateOption)
            {
                case 0:
                    forceUpdate = true;
                    break;
                case 1:
                    //leave as is
                    break;
                default:
                    forceAdd = true;
                    break;
            }

            // Used only as a greater-than-zero gate in buildValueArray. It does not limit how many
            // values a line yields.
            int NumberOfColumns = selectedColumns.DefaultView.Count;

            string line = "";
            int count = 0;

            int updateProgressCounter = 0;
            if (importFile.ToLower().IndexOf(".xml") > -1)
            {
                // The XML branch creates targetFile once. RecordExists reloads it for each row.
                targetFile = EntitiesInfoFactory.CreateEntitiesInfo(MasterTableName);
                targetFile.ConnectionString = targetConnectionString;
                DataSet ds = new DataSet();
                // Only the first table of the DataSet is imported, such as the one Export writes.
                ds.ReadXml(importFile);
                DataTable dt = new DataTable();
                dt = ds.Tables[0].Copy();

                for (int counter = 0; counter < dt.DefaultView.Count; counter++)
                {
                    count++;

                    updateProgressCounter++;
                    if (updateProgressCounter >= 10)
                    {
                        updateProgressCounter = 0;

                        ProgressCount = count;

                    }

                    // Values come in the XML table's column order, which must match the order of
                    // selectedColumns because the two are paired by position.
                    valueArray = buildValueArrayXML(dt.DefaultView[counter].Row);

                    if (valueArray.Count > 0)
                    {
                        // RecordExists returns 0 for exactly one match, 1 for several matches and
                        // 2 for none. The three cases drive update, add or skip.
                        switch (RecordExists())
                        {
                            case 0:

                                // record exists in target
                                if (forceUpdate)
                                {
                                    UpdateTargetRecord();
                                }
                                else
                                {
                                    //add anyway
                                    if (forceAdd)
                                    {
                                        AddNewTarget();
                                    }

                                    else
                                    {
                                        // The skip message is built as "<first column
                                        // label>:<first value> - <translated reason>".
                                        object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - ",
                                                             Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Duplicate import record found - skipped")
                                                               };

                                        SkipRecord(string.Concat(tempString));

                                    }
                                }

                                break;

                            case 1:
                                // more than one record matches in target -
                                // ignore and skip

                                if (forceAdd)
                                {
                                    AddNewTarget();
                                }

                                else
                                {
                                    object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - ",
                                                             Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Multiple records found to update - skipped")
                                                               };



                                    SkipRecord(string.Concat(tempString));
                                }

                                break;
                            case 2:
                                //add
                                AddNewTarget();
                                break;
                            default:
                                break;

                        }
                    }
                    else
                    {
                        // A row that yields no values is logged with its running line count.
                        SkipRecord(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Line ") + count.ToString()
                                + " - " + Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Empty record found - skipped"));
                    }
                }
            }
            else
            {
                // Encoding.Default reads the file in the system's ANSI code page.
                StreamReader sr = new StreamReader(importFile, Encoding.Default);

                try
                {
                    // The header line is read and discarded so that it is not imported as data.
                    if (firstLine)
                    {
                        //dump first line
                        line = sr.ReadLine();
                    }

                    while ((line = sr.ReadLine()) != null)
                    {
                        count++;
                        updateProgressCounter++;
                        if (updateProgressCounter >= 10)
                        {
                            updateProgressCounter = 0;

                            ProgressCount = count;

                        }


                        // A new entity for every line means rows loaded for the previous line
                        // never carry into the match for this one.
                        targetFile = EntitiesInfoFactory.CreateEntitiesInfo(MasterTableName);
                        targetFile.ConnectionString = targetConnectionString;

                        // buildValueArray splits the raw line, honouring the qualifier. An empty
                        // line yields no values and is skipped below.
                        valueArray = buildValueArray(line, NumberOfColumns, qual, delim);

                        if (valueArray.Count > 0)
                        {
                            switch (RecordExists())
                            {
                                case 0:

                                    // record exists in target
                                    if (forceUpdate)
                                    {
                                        UpdateTargetRecord();
                                    }
                                    else
                                    {
                                        //add anyway
                                        if (forceAdd)
                                        {
                                            AddNewTarget();
                                        }

                                        else
                                        {
                                            object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - ",
                                                             Alvavik.BusinessHybrid.Language.Language.TranslateMessage("import record found - skipped")
                                                               };

                                            SkipRecord(string.Concat(tempString));

                                        }
                                    }

                                    break;

                                case 1:
                                    // more than one record matches in target -
                                    // ignore and skip

                                    if (forceAdd)
                                    {
                                        AddNewTarget();
                                    }

                                    else
                                    {
                                        object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - ",
                                                             Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Multiple records found to update - skipped")
                                                               };



                                        SkipRecord(string.Concat(tempString));
                                    }

                                    break;
                                case 2:
                                    //add
                                    AddNewTarget();
                                    break;
                                default:
                                    break;

                            }
                        }
                        else
                        {
                            SkipRecord(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Line ") + count.ToString()
                                    + " - " + Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Empty record found - skipped"));
                        }



                    }

                }
                finally
                {
                    sr.Dispose();
                }
            }

            // recordsUpdated holds the keys saved by AddNewTarget and UpdateTargetRecord, which
            // both save with ReclassifyOnSave turned off. The batch reclassification below covers
            // all of them at once and exposes them through RecordIDs.
            if (recordsUpdated.Count > 0)
            {
                ProgressCount = count;

                recordIDs = new int[recordsUpdated.Count];

                for (int i = 0; i < recordsUpdated.Count; i++)
                {
                    recordIDs[i] = (int)recordsUpdated[i];
                }

                StatusMessage = "Re:classifying the " + recordsUpdated.Count.ToString() + " imported records...Please wait...";

                targetFile.ActuallyReclassifyWords2(dataDirectoryInfo, recordIDs, true);
            }
        }

        /// <summary>
        /// Keys from the last Import that saved anything. It stays null until then.
        /// </summary>
        public int[] RecordIDs
        {
            get { return recordIDs; }
        }

        /// <summary>
        /// Imports an EAD XML file into the archive hierarchy tables. The cross-reference file maps
        /// each level to a table and its fields. Each section is assigned a level, its hierarchy
        /// numbers are worked out, GetArchiveDataRow picks or creates the row, and the mapped
        /// fields are copied in and saved.
        /// </summary>
        public void ImportEAD(string ImportFile, string XrefFile, int UpdateOption, EntitiesInfo TargetFile, DataDirectoryInfo DataDirectoryInfo, ArrayList historyTrackingTriggers)
        {
            this.historyTrackingTriggers = historyTrackingTriggers;

            dataDirectoryInfo = DataDirectoryInfo;

            nextNumber = new NextNumber(dataDirectoryInfo);



            importFile = ImportFile.Trim();

            targetFile = TargetFile;
            string targetConnectionString = TargetFile.ConnectionString;
            string MasterTableName = targetFile.MasterEntityTableName;

            SkippedRecordsList = new ArrayList();

            // 0 updates existing archive records and 1 leaves them and counts a skip. Any other
            // value leaves both flags false, and GetArchiveDataRow then adds a new record even
            // when one exists.
            switch (UpdateOption)
            {
                case 0:
                    UpdateTarget = true;
                    break;
                case 1:
                    IgnoreTarget = true;
                    break;
            }

            int recordLineCount = 0;
            int progressCounter = 0;


            // Must come after dataDirectoryInfo is set, because loadEADXrefArrays reads connection
            // strings from it for each level's entities.
            loadEADXrefArrays(XrefFile);

            bool errorFlag;

            errorFlag = false;

            targetFile = EntitiesInfoFactory.CreateEntitiesInfo(MasterTableName);
            targetFile.ConnectionString = targetConnectionString;

            EADXMLFileReader = new StreamReader(importFile);

            while (!EADXMLFileReader.EndOfStream)
            {

                // A section is the text up to the next line that contains "<c0". Its level is the
                // digit after that tag.
                EADSection = ReadEADSection();
                EADLevel = GetLevelNumber(EADSection);
                EntitiesInfo levelFile = ImportEntities[EADLevel];

                try
                {
                    recordLineCount++;
                    progressCounter++;
                    if (progressCounter >= 10)
                    {
                        progressCounter = 0;

                        ProgressCount = recordLineCount;

                    }



                    // The key line's part after "==" is the EAD path (or bracket token) holding
                    // this level's number.
                    string importName = getValue(EADXrefFields[EADLevel][0].ToString());

                    switch (levelFile.MasterEntityTableName.ToLower())
                    {
                        case "group":
                            // An empty number from the EAD text falls back to the next number from
                            // NextNumber.
                            Group_nbr = getValueEAD(importName, EADSection);
                            if (Group_nbr == String.Empty)
                            {
                                Group_nbr = nextNumber.GetNextNumber("group").ToString();
                            }
                            break;

                        case "series":
                            Series_nbr = getValueEAD(importName, EADSection);
                            if (Series_nbr == String.Empty)
                            {
                                Series_nbr = nextNumber.GetNextNumber("series").ToString();
                            }
                            // Keeps the text after the first "/", so "12/3" becomes "3". Without a
                            // slash, IndexOf gives -1 and the whole string is kept.
                            Series_nbr = Series_nbr.Substring(Series_nbr.IndexOf("/") + 1);
                            break;
                        case "fileunit":
                            // The "+" prefix lets the series prefix be removed only from the start
                            // of the value. With Series_nbr "3", "3.7" becomes "+3.7", then "7",
                            // and the part after any "-" is kept.
                            FileUnitNbr = "+" + getValueEAD(importName, EADSection);

                            FileUnitNbr = FileUnitNbr.Replace("+" + Series_nbr + ".", "").Replace("+", "");
                            FileUnitNbr = FileUnitNbr.Substring(FileUnitNbr.IndexOf("-") + 1);
                            if (FileUnitNbr == String.Empty)
                            {
                                FileUnitNbr = nextNumber.GetNextNumber("fileunit").ToString();
                            }
                            break;
                        case "biblio":
                            // Strips the series and file unit prefixes in turn. With Series_nbr
                            // "3" and FileUnitNbr "7", "3.7.2" becomes "+3.7.2", then "7.2", then
                            // "+7.2", then "2".
                            BiblioNbr = "+" + getValueEAD(importName, EADSection);
                            BiblioNbr = "+" + BiblioNbr.Replace("+" + Series_nbr + ".", "").Replace("+", "");
                            BiblioNbr = BiblioNbr.Replace("+" + FileUnitNbr + ".", "").Replace("+", "");
                            if (BiblioNbr == String.Empty)
                            {
                                BiblioNbr = nextNumber.GetNextNumber("biblio").ToString();
                            }
                            break;
                        default:
                            break;
                    }

                    // Returns null when the record exists and the ignore option is on, so nothing
                    // is written for that section.
                    DataRow thisRow = GetArchiveDataRow(levelFile);

                    errorFlag = (thisRow == null);

                    if (!errorFlag)
                    {
                        // Element 0 is the key line, so the field mappings start at index 1.
                        for (int importFieldNumber = 1; importFieldNumber < EADXrefFields[EADLevel].Count; importFieldNumber++)
                        {
                            string EADData = getValueEAD(EADXrefFields[EADLevel][importFieldNumber].ToString(), EADSection);
                            string EADField = getValue(EADXrefFields[EADLevel][importFieldNumber].ToString()).Trim();
                            // Number fields found in the section also update the shared hierarchy
                            // numbers, so later child sections look up their parent under these
                            // values.
                            switch (EADField.ToLower())
                            {
                                case "group_nbr":
                                    Group_nbr = EADData;
                                    break;
                                case "series_nbr":
                                    if (EADData.IndexOf("/") > -1)
                                    {
                                        EADData = EADData.Substring(EADData.IndexOf("/") + 1);
                                        Series_nbr = EADData;
                                    }
                                    else
                                    {
                                        Series_nbr = EADData;
                                    }
                                    break;
                                case "fileunit_nbr":
                                    if (EADData.IndexOf("-") > -1)
                                    {
                                        EADData = EADData.Substring(EADData.IndexOf("-") + 1);
                                        FileUnitNbr = EADData;
                                    }
                                    else
                                    {
                                        FileUnitNbr = EADData;
                                    }
                                    break;
                            }

                            // ReadEADSection turned paragraph ends into "[CR][CR]". They are
                            // converted back to line breaks before storing.
                            thisRow[EADField] = EADData.Replace("[CR]", System.Environment.NewLine).Replace("<CR>", System.Environment.NewLine);
                        }

                        // Each level's entity is saved as soon as its fields are copied. Any
                        // exception for a section is swallowed and the loop moves to the next
                        // section.
                        levelFile.Save(dataDirectoryInfo, false, Security.RedSecurity.CurrentUser.UserName);

                    }
                }
                catch (Exception)
                {
                }
            }

            // Counts every section read, whether or not it was saved.
            ProcessCount = recordLineCount;

            reader.Close();

            EADXMLFileReader.Close();
        }

        /// <summary>
        /// Reads the single digit after the first "&lt;c0" in the section. For example, "&lt;c02
        /// level=..." gives 2. A section without the tag gives level 0.
        /// </summary>
        private int GetLevelNumber(string EADSection)
        {
            int endPos;
            int retVal = 0;


            endPos = EADSection.ToLower().IndexOf("<c0");
            if (endPos > -1)
            {
                retVal = Convert.ToInt32(EADSection.Substring(endPos + 3, 1));
            }

            return retVal;

        }

        /// <summary>
        /// Holds the "&lt;c0" line that ended the previous read, so that line begins the next
        /// section instead of being lost.
        /// </summary>
        string lastEADLineRead = "";

        /// <summary>
        /// Gathers lines from the last boundary until the next line containing "&lt;c0", and
        /// remembers that line for the next call. It then turns "&lt;/p&gt;" into "[CR][CR]", drops
        /// "&lt;p&gt;", removes tabs and joins the lines with spaces, so getValueEAD can search the
        /// section as one string.
        /// </summary>
        private string ReadEADSection()
        {
            string theLine, lastLine;
            string retval;

            lastLine = lastEADLineRead;
            theLine = "";
            while (!EADXMLFileReader.EndOfStream && theLine.ToLower().IndexOf("<c0") == -1)
            {
                lastLine = lastLine + theLine + System.Environment.NewLine;
                theLine = EADXMLFileReader.ReadLine();

            }
            lastEADLineRead = theLine;

            retval = RemoveWhiteSpace(lastLine.Replace("</p>", "[CR][CR]").Replace("<p>", ""));

            return retval;
        }

        /// <summary>
        /// Removes tabs and turns line breaks into spaces, so a tag and its text split over two
        /// lines can still be found by a single string search.
        /// </summary>
        private string RemoveWhiteSpace(string XMLString)
        {
            return XMLString.Replace("\t", "").Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// Boxed primary keys of records saved by AddNewTarget and UpdateTargetRecord. Import casts
        /// them back to int for reclassification.
        /// </summary>
        ArrayList recordsUpdated = new ArrayList();

        /// <summary>
        /// Parses the cross-reference file. A line starting "*c" opens a level: its next two
        /// characters are the level number and the text after "==" is the table name. For example,
        /// "*c01==series" sets level 1 to SERIES. The following line becomes that level's key line,
        /// later lines are field mappings, and lines of just "*" are ignored.
        /// </summary>
        private void loadEADXrefArrays(string FileName)
        {
            reader = new StreamReader(FileName);
            string theLine = "";
            string tableName;
            int tableCnt = 0;

            // Ten slots each, matching the single level digit read by GetLevelNumber.
            levelTableNames = new string[10];
            ImportEntities = new EntitiesInfo[10];
            EADXrefFields = new ArrayList[10];

            theLine = reader.ReadLine();

            while (!reader.EndOfStream)
            {
                if (theLine.ToLower().StartsWith("*c"))
                {
                    tableName = getValue(theLine).ToUpper();
                    tableCnt = Convert.ToInt32(theLine.Substring(2, 2));

                    levelTableNames[tableCnt] = tableName;
                    ImportEntities[tableCnt] = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                    // Each level's entities get the connection string the data directory holds for
                    // that table.
                    ImportEntities[tableCnt].ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
                    EADXrefFields[tableCnt] = new ArrayList();

                    theLine = reader.ReadLine();
                }
                //if theline != * - it is a field
                if (theLine != "*")
                {
                    EADXrefFields[tableCnt].Add(theLine);
                }

                theLine = reader.ReadLine();
            }
        }

        /// <summary>
        /// Returns the text after the first "==", or an empty string if there is none.
        /// "unittitle==Title" gives "Title".
        /// </summary>
        private string getValue(string theString)
        {
            int pos;
            pos = theString.IndexOf("==");
            if (pos > -1)
            {
                return theString.Substring(pos + 2);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns the text before the first "==", or an empty string if there is none.
        /// "unittitle==Title" gives "unittitle".
        /// </summary>
        private string getLabel(string theString)
        {
            int pos;
            pos = theString.IndexOf("==");
            if (pos > -1)
            {
                return theString.Substring(0, pos);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Finds a value in the flattened section. A "[..._nbr]" token returns the current
        /// hierarchy number. Otherwise the path's tags and text pieces are matched in order,
        /// ignoring case, each search starting after the previous match, and the text up to the
        /// next "&lt;" is returned trimmed. For example, "&lt;did&gt;&lt;unitid&gt;" on
        /// "&lt;did&gt; &lt;unitid&gt;12/3&lt;/unitid&gt;" gives "12/3". A missing piece gives an
        /// empty string.
        /// </summary>
        private string getValueEAD(string LookFor, string EADSection)
        {
            if (LookFor.IndexOf("==") > -1)
            {
                LookFor = getLabel(LookFor);
            }

            // Unknown bracket tokens return an empty string rather than being searched for in the
            // text.
            if (LookFor.StartsWith("["))
            {
                switch (LookFor.ToLower())
                {
                    case "[group_nbr]":
                        return Group_nbr;
                    case "[series_nbr]":
                        return Series_nbr;
                    case "[fileunit_nbr]":
                        return FileUnitNbr;
                    case "[biblio_nbr]":
                        return BiblioNbr;
                }
                return "";
            }

            int pos;
            int StartPos;




            string tString;

            StartPos = 0;
            while (LookFor.Length > 0)
            {
                if (LookFor.Substring(0, 1) == "<")
                {
                    tString = LookFor.Substring(0, LookFor.IndexOf(">") + 1);
                    LookFor = LookFor.Substring(LookFor.IndexOf(">") + 1);
                }
                else if (LookFor.IndexOf("<") > -1)
                {
                    tString = LookFor.Substring(0, LookFor.IndexOf("<"));
                    LookFor = LookFor.Substring(LookFor.IndexOf(">"));
                }
                else
                {
                    tString = LookFor;
                    LookFor = "";
                }

                pos = EADSection.ToLower().IndexOf(tString.ToLower(), StartPos);
                if (pos == -1) { return ""; } else { StartPos = pos + tString.Length; }
            }

            tString = EADSection.Substring(StartPos);
            StartPos = tString.IndexOf("<");
            tString = tString.Substring(0, StartPos);

            return tString.Trim();
        }


        /// <summary>
        /// Same as the overload below, keeping the first column.
        /// </summary>
        public ArrayList buildValueArray(string line, int numberOfColumns, string qual, string delim)
        {
            return buildValueArray( line,  numberOfColumns,  qual,  delim,false);
        }
        /// <summary>
        /// Splits a line into values one character at a time. A field that starts with qual is read
        /// up to the next qual, with no escaping, and any text between the closing qual and the
        /// delimiter is dropped. For example, with qual '"' and delim ',', the line "a,b",c gives
        /// "a,b" and "c". A trailing delimiter adds no empty value, and an empty line gives an
        /// empty list.
        /// </summary>
        public ArrayList buildValueArray(string line, int numberOfColumns, string qual, string delim, bool ignoreFirstColumn)
        {
            ArrayList value = new ArrayList();

            int pos = 0;
            string thisStr;
            int j = 0;
            if (numberOfColumns > 0)
            {
                while (pos < line.Length)
                {
                    thisStr = "";
                    if (qual != string.Empty)
                    {
                        if (line.Substring(pos, 1) == qual)
                        {
                            pos = pos + 1;
                            while (pos < line.Length && line.Substring(pos, 1) != qual)
                            {
                                thisStr = thisStr + line.Substring(pos, 1);
                                pos++;
                            }

                            pos = pos + 1;

                            while (pos < line.Length && line.Substring(pos, 1) != delim)
                            {
                                pos++;
                            }
                        } 
                    }

                    // For a quoted field, pos already sits on the delimiter, so this loop adds
                    // nothing. For an unquoted field, it collects the whole value.
                    while (pos < line.Length && line.Substring(pos, 1) != delim)
                    {
                        thisStr = thisStr + line.Substring(pos, 1);
                        pos++;
                    }

                    pos = pos + 1;

                    // With ignoreFirstColumn, the first value is discarded and every later value
                    // moves down one position.
                    if (j == 0 && ignoreFirstColumn)
                    { }
                    else
                        value.Add(thisStr);


                    j++;
                }
            }

            return value;

        }

        /// <summary>
        /// Returns every column's value as a string, in table column order. DBNull becomes an empty
        /// string, so a row from a table with columns is never an empty record.
        /// </summary>
        public ArrayList buildValueArrayXML(DataRow oneRow)
        {
            ArrayList array = new ArrayList();
            for (int i = 0; i < oneRow.Table.Columns.Count; i++)
            {
                array.Add(oneRow[oneRow.Table.Columns[i].ColumnName].ToString());
            }
            return array;
        }


        public int RecordExists()
        {
            return RecordExists(null);
        }
        /// <summary>
        /// Loads targetFile with the records matching the current valueArray and reports how many
        /// matched. With keyColumns, the first values are paired with those column names in order.
        /// Without them, the hierarchy tables use their readable key built from the first one to
        /// four values.
        /// </summary>
        public int RecordExists(string[] keyColumns)
        {
            // The connection string is reset from the data directory for the master table on every
            // call, overriding whatever the caller assigned.
            targetFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetFile.MasterEntityTableName];

            if (keyColumns != null)
            {
                string[] keyValueArray = new string[keyColumns.Length];
                
                for(int i=0;i < keyColumns.Length;i++)
                {
                    keyValueArray[i] = valueArray[i].ToString();
                }

                targetFile.LoadByAlternateKeyArray(keyColumns, keyValueArray);
            }

            else
            {
                switch (targetFile.MasterEntityTableName.ToLower())
                {
                    case "biblio":
                        string[] bibKeyString = new string[4] {"","","",""};
                        
                        // Short lines are padded with empty strings until the key has four parts.
                        // The padding is added to valueArray itself, so afterwards its count is at
                        // least the key length.
                        while (valueArray.Count < 4)
                        {
                            valueArray.Add("");
                        }
                        
                        bibKeyString[0] = valueArray[0].ToString();
                        bibKeyString[1] = valueArray[1].ToString();
                        bibKeyString[2] = valueArray[2].ToString();
                        bibKeyString[3] = valueArray[3].ToString();
                        
                        ((BiblioEntities)targetFile).LoadByReadableKeyArray(bibKeyString);
                        break;
                    case "fileunit":
                        string[] fuKeyString = new string[3] { "", "", "" };
                        
                        while (valueArray.Count < 3)
                        {
                            valueArray.Add("");
                        }
                       
                        fuKeyString[0] = valueArray[0].ToString();
                        fuKeyString[1] = valueArray[1].ToString();
                        fuKeyString[2] = valueArray[2].ToString();
                        
                        ((FileUnitEntities)targetFile).LoadByReadableKeyArray(fuKeyString);
                        break;
                    case "series":
                        string[] sKeyString = new string[2] { "", "" };

                        while (valueArray.Count < 2)
                        {
                            valueArray.Add("");
                        }
                        
                        sKeyString[0] = valueArray[0].ToString();
                        sKeyString[1] = valueArray[1].ToString();
                        
                        ((SeriesEntities)targetFile).LoadByReadableKeyArray(sKeyString);
                        break;
                    case "group":
                        string[] gKeyString = new string[1];
                        
                        while (valueArray.Count < 1)
                        {
                            valueArray.Add("");
                        }
                        
                        gKeyString[0] = valueArray[0].ToString();
                        
                        ((GroupEntities)targetFile).LoadByReadableKeyArray(gKeyString);
                        break;
                    default:
                        try
                        {
                            // Other tables fill their readable key columns from the leading
                            // values. A line with fewer values than key columns throws, the catch
                            // skips the load, and the view's state decides the result below.
                            object[] columnArray = targetFile.ReadablePrimaryKeyColumnArray;
                            for (int i = 0; i < columnArray.Length; i++)
                            {
                                columnArray[i] = valueArray[i];
                            }
                            targetFile.LoadByReadableKeyArray(columnArray);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                }
            }
            // No view, or a view with zero rows, both mean no match (2). One row gives 0, and more
            // than one row gives 1.
            if (targetFile.MasterEntity.DefaultView == null)
            {
                return 2;
            }


            if (targetFile.MasterEntity.DefaultView.Count == 1)
            {
                return 0;
            }
            else if (targetFile.MasterEntity.DefaultView.Count > 1)
            {
                return 1;
            }
            else
            {
                return 2;
            }

        }




        /// <summary>
        /// Loads the archive entity by the current hierarchy numbers and returns the row to fill.
        /// With no match, a new row is added. With a match, the existing row is reused when
        /// updating, null is returned when ignoring, and otherwise a new row is added anyway.
        /// AddedCount, UpdatedCount or SkippedCount moves to match. Tables other than the four
        /// hierarchy levels are not loaded first.
        /// </summary>
        private DataRow GetArchiveDataRow(EntitiesInfo archiveEntity)
        {
            DataRow retRow;

            switch (archiveEntity.MasterEntityTableName.ToLower())
            {
                case "biblio":
                    ((BiblioEntities)archiveEntity).LoadByReadableKeyArray(new string[4] { Group_nbr, Series_nbr, FileUnitNbr, BiblioNbr });
                    break;
                case "fileunit":
                    ((FileUnitEntities)archiveEntity).LoadByReadableKeyArray(new string[3] { Group_nbr, Series_nbr, FileUnitNbr });
                    break;
                case "series":
                    ((SeriesEntities)archiveEntity).LoadByReadableKeyArray(new string[2] { Group_nbr, Series_nbr });
                    break;
                case "group":
                    ((GroupEntities)archiveEntity).LoadByReadableKeyArray(new string[1] { Group_nbr });
                    break;
            }

            if (archiveEntity.MasterEntity.DefaultView == null)
            { 
                archiveEntity.AddNew(Security.RedSecurity.CurrentUser.UserName);
                retRow = archiveEntity.MasterEntity.GetCurrentDataRow();
                AddedCount++;
            }

            if (archiveEntity.MasterEntity.DefaultView.Count > 0)
            {
                if (UpdateTarget)
                {
                    UpdatedCount++;
                    retRow = archiveEntity.MasterEntity.GetCurrentDataRow();
                }
                else if (IgnoreTarget)
                {
                    SkippedCount++;
                    return null;
                }
                else
                {
                    archiveEntity.AddNew(Security.RedSecurity.CurrentUser.UserName);
                    retRow = archiveEntity.MasterEntity.GetCurrentDataRow();
                    AddedCount++;
                }

            }
            else
            {
                archiveEntity.AddNew(Security.RedSecurity.CurrentUser.UserName);
                retRow = archiveEntity.MasterEntity.GetCurrentDataRow();
                AddedCount++;
            }

            return retRow;
        }



        /// <summary>
        /// Creates a new record and fills it from valueArray through the column map. Columns
        /// flagged skip, and positions with no value, are left alone. The record is saved without
        /// reclassification, and its key is kept for the batch reclassification in Import.
        /// </summary>
        private void AddNewTarget()
        {
            // A separate entity is used, so targetFile, which RecordExists loaded, is not changed
            // by the add.
            EntitiesInfo add = EntitiesInfoFactory.CreateEntitiesInfo(targetFile.EntityTableName);
            add.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetFile.MasterEntityTableName];

            add.AddNew(Security.RedSecurity.CurrentUser.UserName);
            DataRow rowToUpdate = add.MasterEntity.GetCurrentDataRow();

            //Special? Objects only
            DataRow rowToUpdateSpecial = rowToUpdate;
            // Only Objects entities have a Special row. For any other entity type, columns mapped
            // to "special" are written to the master row.
            if (add is ObjectsEntities)
            {
                rowToUpdateSpecial = ((ObjectsEntities)add).Special.GetCurrentDataRow();
            }

            bool atLeastOneUpdate = false;

            for (int i = 0; i < selectedColumns.DefaultView.Count; i++)
            {
                if (Convert.ToBoolean(selectedColumns.DefaultView[i]["skip"]) != true)
                {
                    if (valueArray.Count > i)
                    {
                        atLeastOneUpdate = true;

                        string lowerTableName = selectedColumns.DefaultView[i]["tableName"].ToString();
                        if (lowerTableName.ToLower() == "special")
                        {
                            ApplyUpdate(rowToUpdateSpecial, selectedColumns.DefaultView[i]["fieldName"].ToString(),
                                 Convert.ToInt32(selectedColumns.DefaultView[i]["subFieldNumber"]), false,
                                 valueArray[i].ToString());
                        }
                        else
                        {
                            ApplyUpdate(rowToUpdate, selectedColumns.DefaultView[i]["fieldName"].ToString(),
                                 Convert.ToInt32(selectedColumns.DefaultView[i]["subFieldNumber"]), false,
                                 valueArray[i].ToString());
                        }

                        
                    }
                }
            }

            // A row with every mapped column skipped is not saved and is recorded as skipped
            // instead.
            if (atLeastOneUpdate)
            {
                AddedCount++;
                add.ReclassifyOnSave = false;
                // Reclassification is turned off for this save because Import reclassifies all
                // saved keys together at the end.
                add.Save(dataDirectoryInfo, false, Security.RedSecurity.CurrentUser.UserName);
                recordsUpdated.Add((int)add.PrimaryKeyValue);


                // Automatic values and triggers run after the save, on the saved entity.
                add.RefreshAutomaticValues(historyTrackingTriggers, dataDirectoryInfo, Security.RedSecurity.CurrentIdentity.Name);
                add.ApplyTriggers(historyTrackingTriggers, dataDirectoryInfo, Security.RedSecurity.CurrentIdentity.Name);
            }
            else
            {
                object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - No fields selected for import"
                                                               };

                SkipRecord(string.Concat(tempString));
            }
        }

        /// <summary>
        /// Writes one imported value into theRow. "[CR]" and "&lt;CR&gt;" first become line breaks.
        /// With append, the value is added after the current content with a space. Otherwise it
        /// replaces the content, converted to a date, int or decimal by looking at the current
        /// value's runtime type name. Any failure is swallowed, and the field keeps its earlier
        /// value.
        /// </summary>
        private void ApplyUpdate(DataRow theRow, string fieldName, int subFieldNumber, bool append, string value)
        {
            try
            {
                value = value.Replace("[CR]", System.Environment.NewLine).Replace("<CR>", System.Environment.NewLine);

                if (append)
                {
                    if (subFieldNumber > -1)
                    {
                        // A subfield value is split into rows, and row i of the value goes into
                        // subField of row i of the memo. For example, a two-row value sets that
                        // subfield in memo rows 0 and 1.
                        int numberRows = FormattedMemoTools.GetNumRows(value);
                        for (int i = 0; i < numberRows; i++)
                        {
                            string temp2;
                            temp2 = FormattedMemoTools.GetSubFieldValue(theRow[fieldName].ToString(), subFieldNumber, i);

                            temp2 = temp2 + " " + FormattedMemoTools.GetEntireRow(value, i);

                            theRow[fieldName] = FormattedMemoTools.SetSubFieldValue(theRow[fieldName].ToString(), temp2, subFieldNumber, i);
                        }
                    }
                    else
                    {
                        theRow[fieldName] = theRow[fieldName] + " " + value;
                    }
                }
                else
                {
                    if (subFieldNumber > -1)
                    {
                        int numberRows = FormattedMemoTools.GetNumRows(value);
                        for (int i = 0; i < numberRows; i++)
                        {
                            theRow[fieldName] = FormattedMemoTools.SetSubFieldValue(theRow[fieldName].ToString(), FormattedMemoTools.GetEntireRow(value, i), subFieldNumber, i);
                        }
                    }
                    else if (theRow[fieldName].GetType().ToString().IndexOf("Date") > -1)
                    {
                        theRow[fieldName] = DateTime.Parse(value);
                    }
                    else if (theRow[fieldName].GetType().ToString().IndexOf("Int") > -1)
                    {
                        theRow[fieldName] = Convert.ToInt32(value);
                    }
                    else if (theRow[fieldName].GetType().ToString().IndexOf("Decimal") > -1)
                    {
                        theRow[fieldName] = Convert.ToDecimal(value);
                    }
                    else
                    {
                        theRow[fieldName] = value;
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Only Export resets AddedCount. SkippedCount and UpdatedCount keep adding up across runs
        /// on the same instance.
        /// </summary>
        public int AddedCount = 0;
        public int SkippedCount = 0;
        public int UpdatedCount = 0;

        /// <summary>
        /// Updates the single record RecordExists loaded into targetFile. Each non-skipped column
        /// with a value is written into the first row of the entity its tableName names, with the
        /// append flag from the map. Triggers are applied and the record is saved without
        /// reclassification.
        /// </summary>
        private void UpdateTargetRecord()
        {
            bool atLeastOneUpdate = false;

            for (int i = 0; i < selectedColumns.DefaultView.Count; i++)
            {
                if (Convert.ToBoolean(selectedColumns.DefaultView[i]["skip"]) != true)
                {
                    if (valueArray.Count > i)
                    {
                        DataRow theRow = targetFile.GetEntity(selectedColumns.DefaultView[i]["tableName"].ToString()).DefaultView.Table.Rows[0];

                        string lowerTableName = selectedColumns.DefaultView[i]["tableName"].ToString();
                        atLeastOneUpdate = true;

                        if (lowerTableName.ToLower() == "special")
                        {
                            // Columns mapped to "special" go to the Special row, which needs
                            // targetFile to be an Objects entity.
                            DataRow theRowSpecial = ((ObjectsEntities)targetFile).Special.GetCurrentDataRow();
                            ApplyUpdate(theRowSpecial, selectedColumns.DefaultView[i]["fieldName"].ToString(),
                                 Convert.ToInt32(selectedColumns.DefaultView[i]["subFieldNumber"]),
                                 Convert.ToBoolean(selectedColumns.DefaultView[i]["append"]),
                                 valueArray[i].ToString());

                        }
                        else
                        {
                            ApplyUpdate(theRow, selectedColumns.DefaultView[i]["fieldName"].ToString(),
                                 Convert.ToInt32(selectedColumns.DefaultView[i]["subFieldNumber"]),
                                 Convert.ToBoolean(selectedColumns.DefaultView[i]["append"]),
                                 valueArray[i].ToString());

                        }
                    

                    }
                }
            }

            // Unlike AddNewTarget, automatic values and triggers run before the save, so their
            // results are saved with the update.
            if (atLeastOneUpdate)
            {
                UpdatedCount++;
                targetFile.RefreshAutomaticValues(historyTrackingTriggers, dataDirectoryInfo, Security.RedSecurity.CurrentIdentity.Name);
                targetFile.ApplyTriggers(historyTrackingTriggers, dataDirectoryInfo, Security.RedSecurity.CurrentIdentity.Name);
                targetFile.ReclassifyOnSave = false;
                targetFile.Save(dataDirectoryInfo, false, Security.RedSecurity.CurrentUser.UserName);
                recordsUpdated.Add((int)targetFile.PrimaryKeyValue);
            }
            else
            {
                object[] tempString = {
                                                             selectedColumns.DefaultView[0]["fieldlabel"],
                                                             ":",
                                                             valueArray[0].ToString(),
                                                             " - No fields selected for import"
                                                               };

                SkipRecord(string.Concat(tempString));
            }
        }

        /// <summary>
        /// Records the reason and counts the skip. Both Import paths and the add and update helpers
        /// report skips through here.
        /// </summary>
        private void SkipRecord(string message)
        {
            SkippedRecordsList.Add(message);
            SkippedCount++;

        }
        /// <summary>
        /// Both log paths sit under the workstation root's Logs folder.
        /// </summary>
        public static string ImagePathsFilePath
        {
            get { return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "ImagePaths.txt"); }
        }

        public static string SpecialImportLogFilePath
        {
            get { return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "SpecialImport.log"); }
        }

        /// <summary>
        /// Appends one "timestamp|message" line to the special import log for each problem the
        /// special imports report.
        /// </summary>
        private void SpecialImportLog(string message)
        {
            SystemFramework.FileIO.ToFile(SpecialImportLogFilePath, DateTime.Now.ToString() + "|" + message + Environment.NewLine, FileMode.Append);
        }



        /// <summary>
        /// Sets the shared fields that buildValueArray callers and RecordExists rely on.
        /// UpdateOption and masterTableName are accepted but not stored here.
        /// </summary>
        public void InitializeSpecialImport(
            string ImportFile, 
            string Delim, 
            string Qual,
            bool FirstLine, 
            int UpdateOption, 
            DataDirectoryInfo DataDirectoryInfo, string masterTableName)
        {
            delim = Delim;
            qual = Qual;
            dataDirectoryInfo = DataDirectoryInfo;
            importFile = ImportFile.Trim();
            firstLine = FirstLine;

        }

        /// <summary>
        /// For each line, finds the catalog record whose readable key matches the leading values,
        /// then, with UpdateOption 0, adds an Appraisals supplemental built from the line. With
        /// allowMultiples, columns 1 to 6 fill separate appraisal fields. Otherwise column 2 is
        /// free text parsed for value and appraiser. Problems go to the special import log and
        /// errorCounter. The method always returns true.
        /// </summary>
        public bool SpecialAppraisalImport(
            string importFile, 
            string delim, 
            string qual,
            bool FirstLine,
            int UpdateOption, 
            DataDirectoryInfo dataDirectoryInfo,
            string masterTableName,
            bool allowMultiples,
            out int recordCounter, 
            out int addedCounter, 
            out int errorCounter)
        {
            InitializeSpecialImport(importFile,
                delim,
                qual,
                FirstLine,
                UpdateOption,
                dataDirectoryInfo,
                masterTableName);

            bool forceUpdate = false;

            switch (UpdateOption)
            {
                case 0:
                    forceUpdate = true;
                    break;

                case 1:
                    //leave as is
                    break;
            }

            // Passed only as a nonzero gate to buildValueArray. It does not cap the number of
            // values.
            int column_count = 10;
            string line = "";

            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;
            
            using (StreamReader sr = new StreamReader(importFile, Encoding.Default))
            {
                if (FirstLine)
                {
                    //dump first line
                    line = sr.ReadLine();
                }

                while ((line = sr.ReadLine()) != null)
                {
                    recordCounter++;

                    TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                    TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;

                    ValueArray = buildValueArray(line, column_count, qual, delim);
                    // A line needs at least two values. A single value is logged as an empty
                    // record.
                    if (ValueArray.Count > 1)
                    {
                        switch (RecordExists())
                        {
                            case 0:
                                // record exists in target
                                if (forceUpdate)
                                {
                                    string fields = valueArray.Count > 2 ? valueArray[2] as string : "";
                                    if (!RedString.Empty(fields))
                                    {
                                        SupplementalDataBase appraisals = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                                        appraisals.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];
                                        // Existing appraisals for the record are loaded first, so
                                        // that a record which already has one is refused unless
                                        // multiples are allowed.
                                        appraisals.LoadByIdAndTypeNbr((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Appraisals].TypeNumber);

                                        if (appraisals.RowCount > 0 && !allowMultiples)
                                        {
                                            errorCounter++;
                                            SpecialImportLog(valueArray[0].ToString() + " - Appraisal supplemental already exists");
                                        }
                                        else
                                        {
                                            if (allowMultiples)
                                            {
                                                string description = valueArray.Count > 1 ? valueArray[1] as string : "";
                                                string fieldValue = valueArray.Count > 2 ? valueArray[2] as string : "";
                                                string dateValue = valueArray.Count > 3 ? valueArray[3] as string : "";
                                                string appraiser = valueArray.Count > 4 ? valueArray[4] as string : "";
                                                string item = valueArray.Count > 5 ? valueArray[5] as string : "";
                                                string status = valueArray.Count > 6 ? valueArray[6] as string : "";

                                                appraisals.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Appraisals], null, dataDirectoryInfo);

                                                appraisals.Cat_fld1 = description;



                                                try
                                                {
                                                    // "$" and "," are removed before parsing, so
                                                    // "$1,200" is read as 1200.
                                                    appraisals.Num_fld1 = RedString.GetStringDecimal(fieldValue.Replace("$", "").Replace(",", ""));
                                                }
                                                catch
                                                {
                                                    SpecialImportLog(valueArray[0].ToString() + " - no appraisal value could be determined from '" + fieldValue + "'");
                                                    errorCounter++;
                                                }

                                                try
                                                {
                                                    appraisals.Dte_fld1 = Convert.ToDateTime(dateValue);
                                                }
                                                catch
                                                {
                                                    SpecialImportLog(valueArray[0].ToString() + " - no appraisal date could be determined from '" + dateValue + "'");
                                                    errorCounter++;
                                                }

                                                // Appraiser, item and status go into subfields 0, 1
                                                // and 2 of the same multi-row description.
                                                appraisals.Mult_desc = FormattedMemoTools.SetSubFieldValue(appraisals.s_Mult_desc, appraiser, 0);
                                                appraisals.Mult_desc = FormattedMemoTools.SetSubFieldValue(appraisals.s_Mult_desc, item, 1);
                                                appraisals.Mult_desc = FormattedMemoTools.SetSubFieldValue(appraisals.s_Mult_desc, status, 2);
                                                
                                                appraisals.Save();
                                                addedCounter++;

                                            }
                                            else
                                            {
                                                appraisals.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Appraisals], null, dataDirectoryInfo);

                                                // The full free text is kept in subfield 2, whatever
                                                // parsing succeeds below.
                                                appraisals.Mult_desc = FormattedMemoTools.SetSubFieldValue(appraisals.s_Mult_desc, fields, 2);

                                                // The appraiser is read between the first "(" and
                                                // the next ",". For example, "$1,200 (Appraiser X,
                                                // note)" gives the appraiser "Appraiser X" and the
                                                // value "$1,200 ", taken from before the
                                                // parenthesis.
                                                int firstParen = fields.IndexOf("(");
                                                if (firstParen != -1)
                                                {
                                                    int commaLocation = fields.IndexOf(",", firstParen);

                                                    string appraiserString;

                                                    if (commaLocation != -1)
                                                    {
                                                        appraiserString = fields.Substring(firstParen + 1, commaLocation - firstParen - 1).Trim();
                                                    }
                                                    else
                                                    {
                                                        appraiserString = fields.Substring(firstParen + 1).Trim();

                                                        SpecialImportLog(valueArray[0].ToString() + " - no ',' found in appraisal info, so Appraiser '" + appraiserString + "' is probably wrong");


                                                        errorCounter++;
                                                    }

                                                    appraisals.Mult_desc = FormattedMemoTools.SetSubFieldValue(appraisals.s_Mult_desc, appraiserString, 0);

                                                }

                                                // Without a parenthesis, the whole text is treated
                                                // as the value.
                                                if (firstParen == -1)
                                                {
                                                    firstParen = fields.Length;
                                                }

                                                try
                                                {
                                                    appraisals.Num_fld1 = RedString.GetStringDecimal(fields.Substring(0, firstParen).Replace("$", "").Replace(",", ""));
                                                }
                                                catch
                                                {
                                                    SpecialImportLog(valueArray[0].ToString() + " - no appraisal value could be determined from '" + fields.Substring(0, firstParen) + "'");

                                                    errorCounter++;

                                                }

                                                appraisals.Save();
                                                addedCounter++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no appraisal info");
                                    }
                                }
                                else
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - Catalog record found -  appraisal import skipped");
                                }
                                break;

                            case 1:
                                // more than one record matches in target -
                                // ignore and skip

                                SpecialImportLog(valueArray[0].ToString() + " - Multiple records found to update - appraisal import skipped");
                                errorCounter++;
                                break;
                            case 2:
                                SpecialImportLog(valueArray[0].ToString() + " - Record not found - appraisal import skipped");
                                errorCounter++;
                                break;

                        }
                    }
                    else
                    {
                        SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                        errorCounter++;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Matches catalog records by the site and art_id columns, taken from the first two values.
        /// For a single match with UpdateOption 0, it adds an Images supplemental whose first
        /// category field holds column 2. An image row is added every time, without checking for
        /// existing ones.
        /// </summary>
        public void SpecialLANREFENArtifactImageSupplementalsImport(
            string importFile, string delim, string qual, bool FirstLine, int UpdateOption, DataDirectoryInfo dataDirectoryInfo, string masterTableName,
            out int recordCounter, out int addedCounter,
            out int errorCounter)
        {
            InitializeSpecialImport(importFile,
                delim,
                qual,
                FirstLine,
                UpdateOption,
                dataDirectoryInfo,
                masterTableName);

            bool forceUpdate = false;

            switch (UpdateOption)
            {
                case 0:
                    forceUpdate = true;
                    break;

                case 1:
                    //leave as is
                    break;
            }

            int column_count = 10;
            string line = "";

            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;

            using (StreamReader sr = new StreamReader(importFile, Encoding.Default))
            {

                if (FirstLine)
                {
                    //dump first line
                    line = sr.ReadLine();
                }

                while ((line = sr.ReadLine()) != null)
                {
                    recordCounter++;
                    
                    TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                    TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;

                    ValueArray = buildValueArray(line, column_count, qual, delim);
                    if (ValueArray.Count > 1)
                    {
                        string[] keyNames = new string[2] { "site", "art_id" };
                        // The key pair comes from the first two values in that order, so a line's
                        // first two fields must be site then art_id.
                        switch (RecordExists(keyNames))
                        {
                            case 0:
                                // record exists in target
                                if (forceUpdate)
                                {
                                        string fields = valueArray.Count > 2 ? valueArray[2] as string : "";
                                        if (!RedString.Empty(fields))
                                        {
                                            SupplementalDataBase images = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                                            images.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];
                                            images.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Images], null, dataDirectoryInfo);

                                            images.s_Cat_fld1 = fields;

                                            images.Save();
                                            addedCounter++;
                                        }
                                        else
                                        {
                                            SpecialImportLog(valueArray[0].ToString() + " - no image info");
                                        }

                                    
                                }
                                else
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - Catalog record found -  image import skipped");
                                }
                                break;

                            case 1:
                                // more than one record matches in target -
                                // ignore and skip

                                SpecialImportLog(valueArray[0].ToString() + " - " + valueArray[1].ToString() + " - Multiple records found to update - image import skipped");
                                errorCounter++;
                                break;
                            case 2:
                                SpecialImportLog(valueArray[0].ToString() + " - Record not found - image import skipped");
                                errorCounter++;
                                break;

                        }
                    }
                    else
                    {
                        SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                        errorCounter++;
                    }
                }

            }
        }

        /// <summary>
        /// Fills location, inventory, condition, appraisal and image data for catalog records. The
        /// first file column is dropped, so value 0 is the readable key. Matches are ordered by
        /// record_id, and the n-th line for a key updates the n-th matching record. A line can add
        /// or reuse several supplementals and report several errors.
        /// </summary>
        public void SpecialCalledexImport(
            string importFile, string delim, string qual, bool FirstLine, int UpdateOption, DataDirectoryInfo dataDirectoryInfo, string masterTableName,
            out int recordCounter, out int addedCounter,
            out int errorCounter)
        {
            InitializeSpecialImport(importFile,
                delim,
                qual,
                FirstLine,
                UpdateOption,
                dataDirectoryInfo,
                masterTableName);

            // Counts how many lines have used each key so far in this file. It maps the n-th
            // occurrence to the n-th matching record.
            System.Collections.Hashtable htAccNbrs = new System.Collections.Hashtable();

            int column_count = 13;
            string line = "";

            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;

            using (StreamReader sr = new StreamReader(importFile, Encoding.Default))
            {

                if (FirstLine)
                {
                    //dump first line
                    line = sr.ReadLine();
                }

                while ((line = sr.ReadLine()) != null)
                {
                    recordCounter++;

                    TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                    TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;

                    // The first column is dropped, so every value index below is one less than its
                    // file column.
                    ValueArray = buildValueArray(line, column_count, qual, delim, true);
                    if (ValueArray.Count > 1)
                    {
                        targetFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetFile.MasterEntityTableName];

                        object[] columnArray = targetFile.ReadablePrimaryKeyColumnArray;
                        for (int i = 0; i < columnArray.Length; i++)
                        {
                            columnArray[i] = valueArray[i];
                        }

                        string accNbr = columnArray[0] as string;

                        targetFile.MasterEntity.Query.AddResultColumn("record_id");
                        // Ordering by record_id makes the occurrence-to-record mapping follow
                        // record_id order.
                        targetFile.MasterEntity.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
                        targetFile.LoadByReadableKeyArray(columnArray);

                        int recordCount = targetFile.MasterEntity.DefaultView.Count;
                        int[] recordsToLoad = new int[recordCount];
                        for (int i = 0; i < recordCount; i++)
                        {
                            recordsToLoad[i] = (int)targetFile.MasterEntity.DefaultView[i]["record_id"];
                        }

                        if (htAccNbrs[accNbr] is int)
                        {
                            htAccNbrs[accNbr] = (int)htAccNbrs[accNbr] + 1;

                        }
                        else
                        {
                            htAccNbrs[accNbr] = 1;
                        }
                        // For example, if key K matches records 15 and 22, its first line updates
                        // 15 and its second updates 22. The file must hold no more lines for a key
                        // than there are matching records.
                        int recordId = recordsToLoad[(int)htAccNbrs[accNbr] - 1];

                        // The chosen record is loaded by primary key into a fresh entity,
                        // replacing the multi-record load above.
                        TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                        targetFile.ConnectionString = dataDirectoryInfo.ConnectionStrings[targetFile.MasterEntityTableName];
                        targetFile.LoadByPrimaryKey(recordId);

                        string preCLocColumn = valueArray.Count > 1 ? ValueArray[1] as string : "";

                        string preCLocDateColumn = valueArray.Count > 2 ? ValueArray[2] as string : "";

                        string preCInvColumn = valueArray.Count > 3 ? ValueArray[3] as string : "";

                        string inventoryColumn = valueArray.Count > 4 ? ValueArray[4] as string : "";

                        string condDateColumn = valueArray.Count > 5 ? ValueArray[5] as string : "";

                        string appColumn = valueArray.Count > 6 ? ValueArray[6] as string : "";

                        string appDateColumn = valueArray.Count > 7 ? ValueArray[7] as string : "";

                        string appNoteColumn = valueArray.Count > 8 ? ValueArray[8] as string : "";

                        string photoTypeColumn = valueArray.Count > 9 ? ValueArray[9] as string : "";

                        string photoDateColumn = valueArray.Count > 10 ? ValueArray[10] as string : "";


                        // A fixed fallback date, used when a location or condition date is missing
                        // or cannot be parsed.
                        DateTime defaultLocationDate = new DateTime(2010, 2, 9);

                        if (!RedString.Empty(preCLocColumn) ||
                            !RedString.Empty(preCLocDateColumn) ||
                            !RedString.Empty(preCInvColumn))
                        {

                            string preCLocNote = targetFile.GetColumn("location") as string;

                            // "Area:Shelf" is split at the colon into location subfields 2 and 3.
                            // Without a colon, values starting with a box word go to subfield 3
                            // and anything else goes to subfield 2.
                            int colonPosition = preCLocColumn.IndexOf(":");
                            if (colonPosition != -1)
                            {
                   
                                preCLocNote = FormattedMemoTools.SetSubFieldValue(preCLocNote, preCLocColumn.Substring(0, colonPosition), 2);
                                preCLocNote = FormattedMemoTools.SetSubFieldValue(preCLocNote, preCLocColumn.Substring(colonPosition + 1), 3);
              
                            }
                            else
                            {
                                if (preCLocColumn.ToLower().IndexOf("box") == 0
                                    || preCLocColumn.ToLower().IndexOf("gray box") == 0
                                    || preCLocColumn.ToLower().IndexOf("gray hat box") == 0
                                    || preCLocColumn.ToLower().IndexOf("hat box") == 0)
                                {
                                    //box
                                    preCLocNote = FormattedMemoTools.SetSubFieldValue(preCLocNote, preCLocColumn, 3);
                                }
                                else
                                {
                                    preCLocNote = FormattedMemoTools.SetSubFieldValue(preCLocNote, preCLocColumn, 2);
                                }
                            }

                            targetFile.MasterEntity.SetColumn("location", preCLocNote);

                            // The master record's location is saved before the location
                            // supplemental, which copies the same memo.
                            targetFile.Save(dataDirectoryInfo, "", false, false, true);

                            //Location supp

                            SupplementalDataBase locationSupp;
                            locationSupp = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);

                            locationSupp.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];

                            locationSupp.LoadByIdAndTypeNbr((int)TargetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Location].TypeNumber);

                            // An existing location supplemental is edited in place. Only a new one
                            // gets "CONV" in its second category field and counts as added.
                            if (locationSupp.RowCount == 0)
                            {
                                locationSupp.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Location], null, dataDirectoryInfo);
                                locationSupp.Cat_fld2 = "CONV";
                                addedCounter++;
                            }

                            locationSupp.Mult_desc = preCLocNote;
                            locationSupp.Cat_fld1 = preCInvColumn;


                            if (!RedString.Empty(preCLocDateColumn))
                            {
                                try
                                {
                                    locationSupp.Dte_fld1 = Convert.ToDateTime(preCLocDateColumn);
                                }
                                catch
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - no location date could be determined from '" + preCLocDateColumn + "'. Using " + defaultLocationDate.ToShortDateString() + " instead.");

                                    locationSupp.Dte_fld1 = defaultLocationDate;
                                    errorCounter++;
                                }
                            }
                            else
                            {
                                locationSupp.Dte_fld1 = defaultLocationDate;

                            }

                            locationSupp.Save();
                        }

                        //Inventory supp

                        if (!RedString.Empty(inventoryColumn))
                        {


                            // The inventory supplemental is looked up by this fixed type number
                            // and is added only when the record has none.
                            int inventoryTypeNbr = 69;

                            SupplementalDataBase inventory = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                            inventory.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];

                            inventory.LoadByIdAndTypeNbr((int)TargetFile.PrimaryKeyValue, inventoryTypeNbr);

                            if (inventory.RowCount > 0)
                            {
                                errorCounter++;
                                SpecialImportLog(valueArray[0].ToString() + " - Inventory supplemental already exists");

                            }
                            else
                            {

                                inventory.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[inventoryTypeNbr], null, dataDirectoryInfo);

                                inventory.Mult_desc = inventoryColumn;

                                inventory.Save();
                                addedCounter++;
                            }
                        }

                        //Condition supp

                        if (!RedString.Empty(condDateColumn))
                        {
                            SupplementalDataBase conditionSupp;
                            conditionSupp = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                            conditionSupp.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];

                            conditionSupp.LoadByIdAndTypeNbr((int)TargetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Condition].TypeNumber);

                            // An existing condition supplemental is reused, and only its date is
                            // set. A new one counts as added.
                            if (conditionSupp.RowCount == 0)
                            {
                                conditionSupp.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Condition], null, dataDirectoryInfo);
                                addedCounter++;
                            }

                                try
                                {
                                    conditionSupp.Dte_fld1 = Convert.ToDateTime(condDateColumn);
                                }
                                catch
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - no condition date could be determined from '" + condDateColumn + "'. Using " + defaultLocationDate.ToShortDateString() + " instead.");
                                    conditionSupp.Dte_fld1 = defaultLocationDate;
                                    errorCounter++;
                                }

                            conditionSupp.Save();
                        }

                        //Appraisal supplemental

                        if (!RedString.Empty(appColumn) ||
                            !RedString.Empty(appDateColumn) ||
                            !RedString.Empty(appNoteColumn))
                        {
                            SupplementalDataBase objects;
                            objects = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                            objects.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];

                            int supType = dataDirectoryInfo.Supplementals[StandardSupps.Appraisals].TypeNumber;
                            objects.LoadByIdAndTypeNbr((int)TargetFile.PrimaryKeyValue, supType);

                            // Appraisal and image supplementals are added only when the record has
                            // none of that type. Otherwise the line is logged as an error.
                            if (objects.RowCount > 0)
                            {
                                errorCounter++;
                                SpecialImportLog(valueArray[0].ToString() + " - Appraisal supplemental already exists");
                            }
                            else
                            {

                                objects.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Appraisals], null, dataDirectoryInfo);

                                objects.Mult_desc = FormattedMemoTools.SetSubFieldValue(objects.s_Mult_desc, appNoteColumn, 0);

                                if (!RedString.Empty(appColumn))
                                {
                                    try
                                    {
                                        objects.Num_fld1 = RedString.GetStringDecimal(appColumn.Replace("$", "").Replace(",", ""));
                                    }
                                    catch
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no appraisal value could be determined from '" + appColumn + "'");
                                        errorCounter++;

                                    }
                                }

                                if (!RedString.Empty(appDateColumn))
                                {
                                    try
                                    {
                                        objects.Dte_fld1 = Convert.ToDateTime(appDateColumn);
                                    }
                                    catch
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no appraisal date could be determined from '" + appDateColumn + "'");
                                        errorCounter++;

                                    }
                                }

                                objects.Save();
                                addedCounter++;
                            }
                        }

                        //Images supplemental

                        if (!RedString.Empty(photoTypeColumn) || !RedString.Empty(photoDateColumn))
                        {

                            int imagesType = dataDirectoryInfo.Supplementals[StandardSupps.Images].TypeNumber;
                            SupplementalDataBase images;
                            images = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                            images.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];

                            images.LoadByIdAndTypeNbr((int)TargetFile.PrimaryKeyValue, imagesType);

                            if (images.RowCount > 0)
                            {
                                errorCounter++;
                                SpecialImportLog(valueArray[0].ToString() + " - Images supplemental already exists");
                            }
                            else
                            {

                                images.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Images], null, dataDirectoryInfo);

                                images.Cat_fld2 = photoTypeColumn;

                                if (!RedString.Empty(photoDateColumn))
                                {
                                    try
                                    {
                                        images.Dte_fld1 = Convert.ToDateTime(photoDateColumn);
                                    }
                                    catch
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no photo date could be determined from '" + photoDateColumn + "'");
                                        errorCounter++;

                                    }
                                }

                                images.Save();
                                addedCounter++;
                            }
                        }
                    }
                    else
                    {
                        SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                        errorCounter++;
                    }
                }
            }
        }


        /// <summary>
        /// Matches catalog records by User_5, taken from the first value. For a single match with
        /// UpdateOption 0 and a non-empty column 1, it adds an Accession supplemental holding
        /// column 1, column 2, the column 3 date and the column 4 description.
        /// </summary>
        public void MideLorLibraryAccessionImport(
            string importFile, string delim, string qual, bool FirstLine, int UpdateOption, DataDirectoryInfo dataDirectoryInfo, string masterTableName,
            out int recordCounter, out int addedCounter,
            out int errorCounter)
        {
            InitializeSpecialImport(importFile,
                delim,
                qual,
                FirstLine,
                UpdateOption,
                dataDirectoryInfo,
                masterTableName);

            bool forceUpdate = false;

            switch (UpdateOption)
            {
                case 0:
                    forceUpdate = true;
                    break;

                case 1:
                    //leave as is
                    break;
            }

            int column_count = 10;
            string line = "";

            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;

            using (StreamReader sr = new StreamReader(importFile, Encoding.Default))
            {

                if (FirstLine)
                {
                    //dump first line
                    line = sr.ReadLine();
                }

                while ((line = sr.ReadLine()) != null)
                {
                    recordCounter++;

                    TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                    TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;

                    ValueArray = buildValueArray(line, column_count, qual, delim);
                   
                    if (ValueArray.Count > 1)
                    {
                        string[] keyNames = new string[1] { "User_5" };
                        switch (RecordExists(keyNames))
                        {
                            case 0:
                                // record exists in target
                                if (forceUpdate)
                                {
                                    string Acc_nbr = valueArray.Count > 1 ? ValueArray[1] as string : "";
                                    if (!RedString.Empty(Acc_nbr))
                                    {
                                        SupplementalDataBase accessions = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                                        accessions.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];
                                        // The loaded accessions are not checked, so a new
                                        // accession is added on every run.
                                        accessions.LoadByIdAndTypeNbr((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Accession].TypeNumber);

                                        accessions.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Accession], null, dataDirectoryInfo);

                                        accessions.Cat_fld1 = Acc_nbr;
           
                                            accessions.Cat_fld3 = valueArray.Count > 2 ? ValueArray[2] as string : ""; 
                                        try
                                        {
                                            // A date that cannot be parsed is ignored, and the
                                            // field keeps whatever AddNew set.
                                            accessions.Dte_fld1 = Convert.ToDateTime(valueArray.Count > 3 ? ValueArray[3] as string : ""); 
                                        }
                                        catch
                                        {
                                        }

                                        accessions.Mult_desc = valueArray.Count > 4 ? ValueArray[4] as string : ""; 




                                        accessions.Save();
                                        addedCounter++;
                    
                                    }
                                    else
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no accession info");
                                    }

                                }
                                else
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - Catalog record found -  accession import skipped");
                                }
                                break;

                            case 1:
                                // more than one record matches in target -
                                // ignore and skip

                                SpecialImportLog(valueArray[0].ToString() + " - Multiple records found to update - accession import skipped");
                                errorCounter++;
                                break;
                            case 2:
                                SpecialImportLog(valueArray[0].ToString() + " - Record not found - accession import skipped");
                                errorCounter++;
                                break;

                        }
                    }
                    else
                    {
                        SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                        errorCounter++;
                    }
                }
            }


        }

        /// <summary>
        /// Matches catalog records by User_5. When column 3 holds a location, it adds a Location
        /// supplemental from columns 1 to 3 and then writes the same location into the Library
        /// record's Location field with FastUpdate.
        /// </summary>
        public void MideLorLibraryLocationImport(
            string importFile, string delim, string qual, bool FirstLine, int UpdateOption, DataDirectoryInfo dataDirectoryInfo, string masterTableName,
            out int recordCounter, out int addedCounter,
            out int errorCounter)
        {
            InitializeSpecialImport(importFile,
                delim,
                qual,
                FirstLine,
                UpdateOption,
                dataDirectoryInfo,
                masterTableName);

            bool forceUpdate = false;

            switch (UpdateOption)
            {
                case 0:
                    forceUpdate = true;
                    break;

                case 1:
                    //leave as is
                    break;
            }

            int column_count = 10;
            string line = "";

            recordCounter = 0;
            addedCounter = 0;
            errorCounter = 0;

            using (StreamReader sr = new StreamReader(importFile, Encoding.Default))
            {

                if (FirstLine)
                {
                    //dump first line
                    line = sr.ReadLine();
                }

                while ((line = sr.ReadLine()) != null)
                {
                    recordCounter++;

                    TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
                    TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;

                    ValueArray = buildValueArray(line, column_count, qual, delim);

                    if (ValueArray.Count > 1)
                    {
                        string[] keyNames = new string[1] { "User_5" };
                        switch (RecordExists(keyNames))
                        {
                            case 0:
                                // record exists in target
                                if (forceUpdate)
                                {
                                    string loc = valueArray.Count > 3 ? ValueArray[3] as string : "";
                                    if (!RedString.Empty(loc))
                                    {
                                        SupplementalDataBase locations = SupplementalDataFactory.Create(masterTableName, dataDirectoryInfo);
                                        locations.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];
                                        locations.LoadByIdAndTypeNbr((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Location].TypeNumber);

                                        locations.AddNew((int)targetFile.PrimaryKeyValue, dataDirectoryInfo.Supplementals[StandardSupps.Location], null, dataDirectoryInfo);

                                        locations.Cat_fld1 = valueArray.Count > 1 ? ValueArray[1] as string : "";

                                        try
                                        {
                                            locations.Dte_fld1 = Convert.ToDateTime(valueArray.Count > 2 ? ValueArray[2] as string : "");
                                        }
                                        catch
                                        {
                                        }

                                        locations.Mult_desc = loc;




                                        locations.Save();


                                        // FastUpdate takes a table of field values keyed by
                                        // EntityValueInfo.Key and applies them to the listed
                                        // record keys, here just the matched record.
                                        Hashtable entityValueHashtable = new Hashtable();


                                        EntityValueInfo locationInfo;

                                        locationInfo = new EntityValueInfo();

                                        locationInfo.TableName = "Library";
                                        locationInfo.FieldName = "Location";
                                        locationInfo.Value = loc;
                                        entityValueHashtable[locationInfo.Key] = locationInfo;
                                        EntitiesInfo.FastUpdate(dataDirectoryInfo, Security.RedSecurity.CurrentIdentity.Name, EntityTableNames.Library, new int[] { (int)targetFile.PrimaryKeyValue },
                            entityValueHashtable, false, false, true);
                                        addedCounter++;
                    
                                    }
                                    else
                                    {
                                        SpecialImportLog(valueArray[0].ToString() + " - no location info");
                                    }

                                }
                                else
                                {
                                    SpecialImportLog(valueArray[0].ToString() + " - Catalog record found -  location import skipped");
                                }
                                break;

                            case 1:
                                // more than one record matches in target -
                                // ignore and skip

                                SpecialImportLog(valueArray[0].ToString() + " - Multiple records found to update - location import skipped");
                                errorCounter++;
                                break;
                            case 2:
                                SpecialImportLog(valueArray[0].ToString() + " - Record not found - location import skipped");
                                errorCounter++;
                                break;

                        }
                    }
                    else
                    {
                        SpecialImportLog("Line " + recordCounter.ToString() + " - Empty record found - skipped");
                        errorCounter++;
                    }
                }

            }
        }



        /// <summary>
        /// Raises ProgressCountUpdated when a handler is attached. The ProgressCount setter calls
        /// this on every assignment.
        /// </summary>
        public void OnProgressCountUpdated(EventArgs e)
        {
            if (ProgressCountUpdated != null)
            {
                ProgressCountUpdated(this, e);
            }
        }

        /// <summary>
        /// Raises StatusMessageUpdated when a handler is attached. The StatusMessage setter calls
        /// this on every assignment.
        /// </summary>
        public void OnStatusMessageUpdated(EventArgs e)
        {
            if (StatusMessageUpdated != null)
            {
                StatusMessageUpdated(this, e);
            }
        }
    }
}
