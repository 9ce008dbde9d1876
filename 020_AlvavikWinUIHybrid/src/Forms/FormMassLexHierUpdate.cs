using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Reports;



namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMassLexHierUpdate : RedFormBase
    {
        #region Declarations

        /// <summary>
        /// Report interval in records; stays 1 when there are no records, so the modulo in the
        /// update loop never divides by zero.
        /// </summary>
        int twoPercent = 1;

        string connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

        private int totalRecords;
        ObjectsView crdata;
        private int[] UpdatedRecordList;
        private int UpdatedRecordCount = 0;
        private int recordsProcessed;
        private int recordsUpdated;
        private int recordsNotUpdated;
        private DataTable reportTable;

        NetTerm netTerm;
        LexiconData lexicon;
        NetClass netClass;
        private string lexName = "";
        int lexiconNumber;
        private int tableFieldValueId;
        LexiconTree lexiconTree1;

        private Alvavik.BusinessHybrid.Entities.EntitiesInfo entInfo;

        /// <summary>
        /// Holds six vocabulary names; the constructor writes one entry per class row, so more than
        /// six rows would overrun it.
        /// </summary>
        string[] itemDescriptions = { "", "", "", "", "", "" };
        int totHier;

        private PortableDataScope portableDataScope;
        private EntitiesInfo scopedEntInfo;
        private DataDirectoryInfo dataDirectoryInfo;
        #endregion


        #region Constructors

        /// <summary>
        /// Parameterless form for the designer only; nothing is loaded and the update cannot run
        /// from it.
        /// </summary>
        public FormMassLexHierUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the vocabulary list into the radio group, then the scoped records, then sizes the
        /// progress step.
        /// </summary>
        public FormMassLexHierUpdate(EntitiesInfo entities, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.PortableDataScope portableDataScope)
        {
            InitializeComponent();

            entInfo = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.portableDataScope = portableDataScope;

            NetClass netClass = new NetClass();
            netClass.LoadAll();
            netClass.DefaultView.RowFilter = RedNetClass.GetRowFilterForClasses();


            // totHier stays 0 when no class row passes the filter, giving an empty radio group.
            if (netClass.DefaultView.Count > 0)
            {
                totHier = netClass.DefaultView.Count;
            }
            // Only the length of this array is used; its items stay null and become the radio item
            // values.
            object[] objItemDescriptions = new object[totHier];

            for (int i = 0; i < netClass.DefaultView.Count; i++)
            {
                itemDescriptions[i] = netClass.DefaultView[i]["ab"].ToString();

            }

            for (int i = 0; i < objItemDescriptions.Length; i++)
            {
                this.radioGroup1.Properties.Items.Add(new RadioGroupItem(objItemDescriptions[i], itemDescriptions[i]));

            }
            // The second vocabulary is preselected, so at least two class rows are expected.
            radioGroup1.EditValue = 1;
            radioGroup1.SelectedIndex = 1;

            // Must run before crdata is read below, since LoadRecords sets scopedEntInfo.
            totalRecords = LoadRecords();
            labelRecordCount.Text = totalRecords.ToString().Trim() + " " + labelRecordCount.Text;
            labelRecordsProcessed.Text = "";

            // Ceiling keeps the step at least 1 whenever there is a record: 120 records give 2.4,
            // so 3; 10 records give 0.2, so 1.
            double f = totalRecords;
            double point01 = System.Math.Ceiling(f * .02);
            if (point01 > 0)
                int.TryParse(point01.ToString().Trim(), out twoPercent);

            CreateReportTable();
            // crdata is null unless the loading entity is an ObjectsView.
            crdata = scopedEntInfo.EntityForLoading as ObjectsView;
            


        }

        /// <summary>
        /// Adds the seven classification columns to the result so they can be read and rewritten,
        /// then loads the scoped selection. Returns the row count used for progress.
        /// </summary>
        private int LoadRecords()
        {
            scopedEntInfo = portableDataScope.GetScopedEntitiesInfo();

            scopedEntInfo.EntityForLoading.Query.AddResultColumn("type");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("class");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("Nmsubclass");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("Nmprimary");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("Nmsecondary");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("Nmtertiary");
            scopedEntInfo.EntityForLoading.Query.AddResultColumn("Nmcategory");
            scopedEntInfo.EntityForLoading.Query.Load();

            portableDataScope.UpdateEntitiesAfterLoad(scopedEntInfo, true);

            return scopedEntInfo.EntityForLoading.RowCount;
        }

        /// <summary>
        /// Holds records that could not be updated; its column names must match columns of the
        /// loaded rows, since AddToReportTable copies by name.
        /// </summary>
        private void CreateReportTable()
        {

            reportTable = new DataTable("ReportTable");

            reportTable.Columns.Add(new DataColumn("record_id", typeof(string)));
            reportTable.Columns.Add(new DataColumn("cat_nam", typeof(string)));
            reportTable.Columns.Add(new DataColumn("cat_nbr", typeof(string)));

        }

        /// <summary>
        /// Also resumes after a pause: recordsProcessed is not reset, so the bar and the cursor
        /// position carry on.
        /// </summary>
        private void linkLabelStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           if( QuickForms.Sure("This update will replace all data in the Category, Class and Subclass fields.  Click Yes to continue.") == DialogResult.Yes)
           {
            if (backgroundWorker1.IsBusy != true)
            {
                 linkLabelStart.Enabled = false;
                linkLabelCancel.Enabled = true;
                if (recordsProcessed < 1)
                    progressBar1.Value = 0; // Reset the progress bar
                // RunWorkerAsync returns at once, so the wait cursor shows only for a moment.
                this.Cursor = Cursors.WaitCursor;
                // Start the asynchronous operation.
                backgroundWorker1.RunWorkerAsync();
                this.Cursor = Cursors.Default;
            }
           }
        }

        //LEXICON UPDATE
        private int UpdateLexHier(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int ret = 0;
            int progressPercentage = 0;

            bool success = true;

            // On a first run start from the top; after a pause continue from the record where the
            // loop stopped.
            if (recordsProcessed < 1)
            {
                crdata.Rewind();
            }

            // The list is rebuilt on each run, so after a resume only records handled in that run
            // are swept.
            UpdatedRecordCount = 0;
            UpdatedRecordList = new int[crdata.RowCount];
            if (crdata.RowCount > 0)
            {
                do
                {
                    if (worker.CancellationPending)  // If user has said to cancel, return control
                    {
                        e.Cancel = true;
                        break;
                    }
                    if (crdata != null)
                    {
                        success = UpdateRecord(crdata);

                        recordsProcessed++;
                        if (success)
                            recordsUpdated++;
                        else
                            recordsNotUpdated++;
                    }

                    // Report progress only every 2% of total records
                    if (recordsProcessed > 0 && (recordsProcessed % twoPercent) == 0)
                    {
                        // Integer percent: 45 of 120 records gives 37.
                        ret = (recordsProcessed * 100) / totalRecords;
                        if (ret > progressPercentage)
                            worker.ReportProgress(ret, recordsProcessed);   // The second parameter of ReportProgress must be an object
                        progressPercentage = ret;
                    }

                } while (crdata.MoveNext());
            }
           

            // Runs even after cancel, so records handled before a pause are still swept.
            SweepClass sw = new SweepClass(dataDirectoryInfo);
            sw.Sweep(UpdatedRecordList, true, true, EntityTableNames.objects, -1, null);

            return recordsProcessed;
        }

        /// <summary>
        /// Rewrites the classification fields of the current record from the chosen vocabulary's
        /// path to its Cat_nam term. Returns false and logs the record to the report when the name
        /// is empty or the path ends with '&gt;'.
        /// </summary>
        private bool UpdateRecord(ObjectsView cr)
        {

            // Taken before any change so the report shows the record as loaded.
            DataRow oldRow = crdata.GetCurrentDataRow();

            string ts = cr.Cat_nam;
            string outString = "";
            string[] ans = new string[1];
            int j = 0;
            int rowIndex = 1;
            string[] LexStringArray = { "", "", "", "", "", "", "", "", "", "", "", ""};

            // A fresh entity, not the loaded view, is used so the save goes to the master table by
            // primary key.
            EntitiesInfo scannedentInfo = EntitiesInfoFactory.CreateEntitiesInfo(scopedEntInfo.MasterEntityTableName);
            scannedentInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[scopedEntInfo.MasterEntityTableName];
            scannedentInfo.UseView = false;

            int recordid = (int)scopedEntInfo.EntityForLoading.GetColumn(scopedEntInfo.PrimaryKeyColumn);
            scannedentInfo.LoadByPrimaryKey(recordid);
            ObjectsData od = scannedentInfo.EntityForLoading as ObjectsData;


           
            if (ts != string.Empty)
            {
                netTerm = new NetTerm();
                lexicon = new LexiconData();
                netClass = new NetClass();
                netClass.LoadAll();
                netTerm.LoadTerm(ts);
                if (netTerm.RowCount > 0)
                {
                    tableFieldValueId = netTerm.Term_id;
                }
                else
                {
                    tableFieldValueId = -1;
                }

                lexiconTree1 = new LexiconTree();
                lexiconTree1.currentTerm = ts;
                lexiconTree1.ForceReload = true;
                lexiconTree1.SetUpDataTable();

                // Reads a UI control from the worker thread.
                lexName = itemDescriptions[radioGroup1.SelectedIndex];

                netClass.Filter = " [ab] like '%" + lexName.Replace("'", "''") + "%'";
                if (netClass.DefaultView.Count > 0)
                {
                    lexiconNumber = System.Convert.ToInt32(netClass.Class_id);
                }
                else
                {
                    // Fallback vocabulary number when no class row name contains the chosen name.
                    lexiconNumber = 5;
                }

                lexiconTree1.SelectFile(ts, lexName, lexiconNumber, true);

                lexicon.LoadHierLexcion(lexName);

                LexiconBreadCrumb lex = new LexiconBreadCrumb();

                lex.lexiconData = lexiconTree1.lexiconData;

                lex.TermSelected = ts;

                lex.lexiconData.DefaultView.Sort = "level";

                // Starts at row 1, so the row at index 0 of the level-sorted path is skipped.
                // Fills LexStringArray slots 1 onward; one slot per level up to 11.
                for (rowIndex = 1; rowIndex < lex.lexiconData.DefaultView.Count;  rowIndex++)
                {
                    int iLevel = System.Convert.ToInt32(lex.lexiconData.DefaultView[rowIndex].Row["level"]);
                    // Levels 2001 and above are not hierarchy levels; the path stops there.
                    if (iLevel >= 2001)
                        break; // We've reached a "non" level. So terminate break out of the loop
                    outString += lex.lexiconData.DefaultView[rowIndex].Row["term"].ToString() + ">";

                    LexStringArray[rowIndex] = lex.lexiconData.DefaultView[rowIndex].Row["term"].ToString();
                }

                // ans holds one entry, so the loop below runs once and count is 0 or 1.
                ans[j] = outString;
                outString = "";
                rowIndex = 1;

                string lexiconValue = "";
                int count = 0;

                int instances = -1;
                string newString = "";

                foreach (string word in ans)
                {
                    // True when the path ends in '>', which happens whenever at least one level
                    // was found; that record is then reported as not updated.
                    if (word.IndexOf('>') + 1 == word.Length)
                    {
                        count++;
                        instances = instances + 1;

                    }
                    else
                    {
                        instances = instances + 1;
                        newString = word; 
                    }
                }
               
                netClass.Filter = " [ab] like '%" + lexName.Replace("'", "''") + "%'";
                if (netClass.DefaultView.Count > 0)
                {
                    lexiconNumber = System.Convert.ToInt32(netClass.Class_id);
                }
                else
                {
                    lexiconNumber = 5;
                }

                rowIndex = 1;
                
                if (count == 0)
                {
                    // Slots 1 to 6 fill type through tertiary, slot 7 the category; other slots
                    // are ignored. A level not found leaves its slot empty, clearing that field.
                    for (rowIndex = 1; rowIndex < LexStringArray.Length; rowIndex++)
                    {
                        switch (rowIndex)
                        {
                            case 1:
                                #region rowIndex 1
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Type = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";

                                    od.Type = lexiconValue;
                                }
                                  break;
                                #endregion
                            case 2:
                                #region rowIndex 2
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Class = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";
                                    od.Class = lexiconValue;
                                }

                                 break;
                                 #endregion
                            case 3:
                                 #region rowIndex 3
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Nmsubclass = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";
                                    od.Nmsubclass = lexiconValue;
                                }
                                break;
                                #endregion
                            case 4:
                                #region rowIndex 4
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Nmprimary = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";
                                    od.Nmprimary = lexiconValue;
                                }

                                break;
                                #endregion
                            case 5:
                                #region rowIndex 5
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Nmsecondary = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";
                                    od.Nmsecondary = lexiconValue;
                                }

                                break;
                                #endregion
                            case 6:
                                #region rowIndex 6
                                if (LexStringArray[rowIndex] != null)
                                {
                                    lexiconValue = LexStringArray[rowIndex].Trim();
                                    od.Nmtertiary = LexStringArray[rowIndex];
                                }
                                else
                                {
                                    lexiconValue = "";
                                    od.Nmtertiary = lexiconValue;
                                }
                               
                                break;
                                #endregion
                            case 7:
                                #region rowIndex 7
                                // Category takes the whole path string.
                                lexiconValue = newString;
                                od.Nmcategory = newString;
                                break;
                                #endregion
                        }


                        
                    }

                    od.Change_dte = System.DateTime.Now;
                    // Throws if the current identity is not a GenericIdentity.
                    od.Change_by = ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name;
                    // Recorded before Save, so a failing save still leaves the record in the sweep
                    // list.
                    UpdatedRecordList[UpdatedRecordCount] = od.Record_id;
                    UpdatedRecordCount++;
                    od.Save();
                    return true;
                }
                else
                {
                    AddToReportTable(oldRow, false);
                    UpdatedRecordList[UpdatedRecordCount] = od.Record_id;
                    UpdatedRecordCount++;
                    return false;
                }

            }
            else
            {
                AddToReportTable(oldRow, false);
                UpdatedRecordList[UpdatedRecordCount] = od.Record_id;
                UpdatedRecordCount++;
                return false;
            }

            


        }

        /// <summary>
        /// Adds the record once, keyed on record_id; the success flag is not stored. A column
        /// missing from the source row throws before the try block.
        /// </summary>
        private void AddToReportTable(DataRow row, bool success)
        {            
            
            // record_id is put into the filter unquoted, so it must be numeric.
            DataRow[] rows = reportTable.Select("record_id = " + row["record_id"].ToString().Trim());
            if (rows.Length < 1)  // not already in table
            {
                DataRow newRow = reportTable.NewRow();
                for (int i = 0; i < reportTable.Columns.Count; i++)
                {
                    string strColumnName = reportTable.Columns[i].ColumnName;
                    string str = row[strColumnName].ToString().Trim();
                    try
                    {
                        newRow[strColumnName] = row[strColumnName].ToString().Trim();
                    }
                    catch
                    {
                        newRow[strColumnName] = "";
                    }
                }
                reportTable.Rows.Add(newRow);
            }
        }

        private void linkLabelCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CancelAsyncUpdate();
        }

        /// <summary>
        /// Only asks the worker to stop; it ends after the current record. Start is re-enabled at
        /// once, but a new run is refused while the worker is still busy.
        /// </summary>
        private void CancelAsyncUpdate()
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                linkLabelStart.Enabled = true;
                linkLabelCancel.Enabled = false;
            }

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // Assign the result of the computation
            // to the Result property of the DoWorkEventArgs
            // object. This is will be available to the 
            // RunWorkerCompleted eventhandler.
            e.Result = UpdateLexHier(worker, e);
        }

        // Changed Work Event for Updating the progress bar
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Called on the UI thread, so controls may be set here.
            progressBar1.Value = e.ProgressPercentage;
            if (e.UserState is int)
            {
                int ur = (int)e.UserState;
                labelRecordsProcessed.Text = ur.ToString().Trim() + " records processed";
            }

        }

        /// <summary>
        /// A cancelled run leaves Start enabled to resume; a finished run disables both links.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                linkLabelStart.Enabled = true;
                linkLabelCancel.Enabled = false;
            }
            else
            {
                linkLabelStart.Enabled = false;
                linkLabelCancel.Enabled = false;
            }

            if ((!e.Cancelled && recordsProcessed < 1))
                labelRecordsProcessed.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Unable to retrieve records.");
            else
                labelRecordsProcessed.Text = recordsProcessed.ToString().Trim()
                    + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" total records processed.  ")
                    + recordsNotUpdated.ToString().Trim()
                    + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" of these records were unable to be updated.");
            
        }

        /// <summary>
        /// The group fields name a column, updateSuccess, that the report table never adds.
        /// </summary>
        private void linkLabelViewReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MassLexHierUpdateReport rp = new MassLexHierUpdateReport();

            rp.DataSource = reportTable;

            rp.groupHeaderField = "updateSuccess";
            rp.groupHeaderLabelBinding = "updateSuccess";
            rp.labelSciNameBinding = "cat_nam";
            rp.labelCat_nbr_Binding = "cat_nbr";
            rp.CreateDocument();
            

            rp.ShowPreview();

        }

        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CancelAsyncUpdate();
            this.Close();
        }

        /// <summary>
        /// Closing while running only requests cancel; the worker may still be running as the form
        /// closes.
        /// </summary>
        private void FormMassLexHierUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            CancelAsyncUpdate();
        }

        private void labelRecordCount_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
