/*
 * Runs a Surfer export over Artifact records. LaunchSurferRun checks the entity type and turns
 * either the passed rows or the portable scope into per-directory arrays of primary keys. It then
 * confirms with the user, asks for a results path and starts ActuallySurferRun through a delegate
 * while a modal progress form is shown. For each key the worker loads the artifact, finds its
 * nearest context, picks x, y and z by run type, and feeds them to Surfer, which writes the
 * results file. The completion callback stores the run's bool result and calls Finish on the
 * progress form, after which the outcome is reported to the user.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class SurferController
    {
        #region Private Member Variables Declarations      

        /// <summary>
        /// Error text from the worker run, shown by LaunchSurferRun when the run returns false.
        /// </summary>
        protected string exceptionMessage;
        protected FormProgress formProgress;
        protected ProgressInfo progressInfo;
        /// <summary>
        /// Written by OnSurferRunCompletion on the callback thread and read once the progress
        /// dialog returns; it is reset to false before each run.
        /// </summary>
        private bool surferRunRan;

        private DataDirectoryInfo dataDirectoryInfo;
        private EntitiesInfo entities;

        /// <summary>
        /// Maps a lowercase directory name to its loaded EntitiesInfo;
        /// PopulateSelectedEntitiesInfoHashtable replaces it whole.
        /// </summary>
        private Hashtable selectedEntitiesInfoHashtable = new Hashtable();
        /// <summary>
        /// Maps a lowercase directory name to an int[] of artifact primary keys; RecordCount and
        /// the worker loop both read it.
        /// </summary>
        private Hashtable selectedPrimaryKeyValues = new Hashtable();

        private string resultsFile;
        private string logFile;

        private SurferRunTypes runType;
        private ArrayList selectedRecords;
        private PortableDataScope portableDataScope;

        /// <summary>
        /// Set by the worker when any artifact's values fail to convert and a line was appended to
        /// the log file.
        /// </summary>
        private bool checkLogFile;
        #endregion

        #region Constructor(s)
        // Surfer only accepts Artifact EntitiesInfo because it relies on 
        // GIS_LOC, XCOORD, YCOORD, NCOUNT, WEIGHT, and SUBTYPES.
        // The location is determined by going up the tree until the nearest
        // ancestor is a Context.  Context within Feature are considered.  
        // An Artifact with no Contect/Feature ancestor is ignored.  
        public SurferController(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.entities = entities;
        }
        #endregion

        #region Public Properties And Methods

        #region Properties
        /// <summary>
        /// Sums key counts over all directories, e.g. arrays of 3 and 4 keys give 7;
        /// LaunchSurferRun aborts when the sum is below 1.
        /// </summary>
        public int RecordCount
        {
            get
            {
                int count = 0;
                foreach (int[] intArray in this.SelectedPrimaryKeyValues.Values)
                {
                    count += intArray.Length;
                }

                return count;
            }
        }
             
        /// <summary>
        /// Converts DataRows into one key array under the current directory's lowercase name, e.g.
        /// rows with keys 10, 11, 12 give {name: [10, 11, 12]}. It assigns that through
        /// SelectedPrimaryKeyValues, so the entities are reloaded. A null value stores the field
        /// only and leaves the key table as it was.
        /// </summary>
        public ArrayList SelectedRecords
        {
            set
            {
                this.selectedRecords = value;

                if (this.selectedRecords != null)
                {
                    int[] recordArray = new int[this.selectedRecords.Count];
                    int index = 0;
                    foreach (DataRow dRow in this.selectedRecords)
                    {
                        recordArray[index++] = (int)dRow[entities.PrimaryKeyColumn];
                    }

                    Hashtable hashtable = new Hashtable();
                    hashtable[dataDirectoryInfo.Name.ToLower()] = recordArray;

                    this.SelectedPrimaryKeyValues = hashtable;
                }
            }
        }

        /// <summary>
        /// Rebuilds the EntitiesInfo table from a key table. For each directory it takes a fresh
        /// scoped EntitiesInfo from the stored portable scope, points it at that directory's
        /// connection string, filters the primary key with an IN list of the keys and loads it. It
        /// reads this.portableDataScope, so that field must be set first.
        /// </summary>
        private void PopulateSelectedEntitiesInfoHashtable(Hashtable valuesHashtable)
        {
            // populate with selected primary keys... but will have to do 
            // it at the directory level.
            selectedEntitiesInfoHashtable = new Hashtable();

            foreach (string directoryName in valuesHashtable.Keys)
            {
                DataDirectoryInfo drectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                EntitiesInfo entitiesInfo = this.portableDataScope.GetScopedEntitiesInfo();
                entitiesInfo.ConnectionString = drectoryInfo.ConnectionStrings[entities.MasterEntityTableName];

                selectedEntitiesInfoHashtable[directoryName] = entitiesInfo;

                WhereParameter wParm = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
                wParm.Value = RedString.GetInClause((int[])valuesHashtable[directoryName]);
                wParm.Operator = WhereParameter.Operand.IN;

                entitiesInfo.AddStandardResultColumns();
                entitiesInfo.EntityForLoading.Query.Load();
            }
        }

        public Hashtable SelectedEntitiesInfoHashtable
        {
            get
            {
                return this.selectedEntitiesInfoHashtable;
            }
        }

        /// <summary>
        /// Stores the scoped EntitiesInfo and fills its keys directly into the key table. This does
        /// not go through the SelectedPrimaryKeyValues setter, so no reload by IN list happens
        /// here.
        /// </summary>
        public PortableDataScope PortableDataScope
        {
            set
            {
                // the EntitiesInfo from current selections has all the correct PrimaryKey columns.
                // the inputs of the browse properity from other reports and explorer module are
                // DataRowCollection.

                this.selectedEntitiesInfoHashtable[this.dataDirectoryInfo.Name.ToLower()] = null;

                // The entry is cleared first, so a null scope leaves the directory mapped to null
                // and its old key array untouched.
                if (value != null)
                {
                    EntitiesInfo entitiesInfo = value.GetScopedEntitiesInfo();
                    this.selectedEntitiesInfoHashtable[this.dataDirectoryInfo.Name.ToLower()] = entitiesInfo;

                    PopulatePrimaryKeyValues(entitiesInfo, this.dataDirectoryInfo.Name.ToLower(), value);
                }
            }
        }

        /// <summary>
        /// Loads the scoped entities and lets the scope adjust them after loading. It then copies
        /// the primary key of every loaded row into a new array sized to RowCount and stores it
        /// under directoryName, replacing any earlier array.
        /// </summary>
        private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
        {
            // The code below is embedded because some of the EntitiesInfo that are required to be 
            // loaded are Report entities and we can't just load them by PrimaryKeys.
            entitiesInfo.AddStandardResultColumns();
            entitiesInfo.EntityForLoading.Query.Load();

            portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);

            // Rewind puts the cursor on the first row before the copy loop.
            entitiesInfo.EntityForLoading.Rewind();
            selectedPrimaryKeyValues[directoryName] = new int[entitiesInfo.EntityForLoading.RowCount];
            // The do-while reads the current row before calling MoveNext, so it must not start on
            // an empty set. With zero rows an empty array is stored and RecordCount counts nothing
            // for this directory.
            if (entitiesInfo.EntityForLoading.RowCount > 0)
            {
                int index = 0;
                do
                {
                    ((int[])selectedPrimaryKeyValues[directoryName])[index++] = (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn);
                }
                while (entitiesInfo.EntityForLoading.MoveNext());
            }
        }

        /// <summary>
        /// Assigning replaces the key table and immediately reloads the matching EntitiesInfo for
        /// each directory.
        /// </summary>
        public Hashtable SelectedPrimaryKeyValues
        {
            get
            {
                return this.selectedPrimaryKeyValues;
            }
            set
            {
                this.selectedPrimaryKeyValues = value;
                PopulateSelectedEntitiesInfoHashtable(value);
            }
        }

        #endregion

        /// <summary>
        /// Entry point from the UI. Every failure, including the checks below, is caught and shown
        /// as a message rather than thrown to the caller.
        /// </summary>
        public void LaunchSurferRun(Form parentForm, ArrayList selectedRecords, PortableDataScope portableDataScope, SurferRunTypes runType)
        {
          try
          {
            if (entities.EntityTableName != EntityTableNames.Artifact)
            {
                throw new Exception("Surfer only works with Artifact records");
            }            
            // These are stored before the selection is built, because the SelectedRecords path
            // reloads through PopulateSelectedEntitiesInfoHashtable, which reads
            // this.portableDataScope.
            this.runType = runType;
            this.portableDataScope = portableDataScope;

            // only one scope is passed in.  
            // Checking to see if it's the Explorer module.  If it is, we want all the entities.  
            // If not, we want just the selected ones.
            if (selectedRecords == null || selectedRecords.Count <= 1)
            {
                // Zero or one passed row falls back to the whole scope; two or more rows use only
                // those rows' keys.
                PortableDataScope = portableDataScope;
            }
            else
            {
                this.SelectedRecords = selectedRecords;
            }

            if (this.RecordCount < 1)
            {
                throw new Exception("No records selected for Surfer");
            }

            // Stays empty if runType is none of the three cases, which only affects the prompt
            // text.
            string byTitle = "";
            switch (runType)
            {
                case SurferRunTypes.byGisLoc:
                    byTitle = "by GIS Loc";
                    break;
                case SurferRunTypes.byGrid:
                    byTitle = "by grid";
                    break;
                case SurferRunTypes.byWeight:
                    byTitle = "by weight";
                    break;
            }

            if (QuickForms.Sure("Are you sure you want to run Surfer [" + byTitle + "] for the ["
                + this.RecordCount + "] selected records?") == DialogResult.Yes)
            {
                // False on cancel or error, in which case nothing runs.
                if (GetResultsFilePath())
                {
                    this.progressInfo = new ProgressInfo("Surfer", "", 0, 5);
                    this.formProgress = new FormProgress(this.progressInfo);

                    // Reset before starting so a result from an earlier run cannot be reported.
                    this.surferRunRan = false;
                    BeginSurferRun(new AsyncCallback(this.OnSurferRunCompletion), null);

                    // ShowDialog blocks here while the worker runs; surferRunRan and
                    // exceptionMessage are read only after it returns.
                    this.formProgress.ShowDialog(parentForm);

                    if (!this.surferRunRan)
                    {
                        QuickForms.NormalMessage("Surfer failed due to the following error: " + this.exceptionMessage + ".  Must abort.");
                    }
                    else
                    {
                        // The log note is added only when this run appended a line to the log
                        // file.
                        string logFileLine = this.checkLogFile? ". Some data could not be included. Check "  + this.logFile + " for details":  "";    
                        QuickForms.NormalMessage("Surfer completed.  Results file can be found here: [" +
                            this.resultsFile + logFileLine + "].");
                     }
                }
            }
          }
          catch(Exception e)
          {
            QuickForms.NormalMessage("Surfer failed with the following error:[" + Environment.NewLine + e.Message + "]");
          }
        }

        #endregion

        #region Protected Methods and Properities

        /// <summary>
        /// Runs ActuallySurferRun asynchronously through the delegate's BeginInvoke; the callback
        /// receives its result.
        /// </summary>
        protected IAsyncResult BeginSurferRun(AsyncCallback callback, object asyncState)
        {
            SurferRunDelegate dlgt = new SurferRunDelegate(this.ActuallySurferRun);
            return dlgt.BeginInvoke(callback, asyncState);
        }

        /// <summary>
        /// Called when the run ends. EndInvoke on the original delegate yields ActuallySurferRun's
        /// bool, which is stored before the progress form is finished.
        /// </summary>
        protected void OnSurferRunCompletion(IAsyncResult asyncResult)
        {
            System.Runtime.Remoting.Messaging.AsyncResult a = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
            this.surferRunRan = ((SurferRunDelegate)a.AsyncDelegate).EndInvoke(asyncResult);
            this.formProgress.Finish();
        }

        /// <summary>
        /// Asks for the output file, starting in the user's saved Surfer folder or, if none is
        /// saved, the Personal folder. On OK it saves the chosen folder back for next time and sets
        /// resultsFile plus a log file with the same name and a .log extension, e.g. surfer.txt
        /// gives surfer.log. It returns false on cancel, an empty name or an error, with both paths
        /// left null.
        /// </summary>
        private bool GetResultsFilePath()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string defaultPath = Settings.GetString(
                RedSecurity.CurrentIdentity.Name,
                  "Global", "Paths", "SurferFolder");

            if (RedString.Empty(defaultPath))
            {
                defaultPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            saveFileDialog.InitialDirectory = defaultPath;
            saveFileDialog.FileName = "surfer.txt";
            saveFileDialog.RestoreDirectory = true;

            // Cleared before the dialog so a cancel cannot leave a path from an earlier run.
            this.resultsFile = null;
            this.logFile = null;

            try
            {
                if (DialogResult.OK == saveFileDialog.ShowDialog() && !RedString.Empty(saveFileDialog.FileName))
                {
                    Settings.Set(
                        RedSecurity.CurrentIdentity.Name,
                        "Global", "Paths", "SurferFolder",
                            FileIO.GetDirectoryPathFromFilePath(saveFileDialog.FileName));

                    this.resultsFile = saveFileDialog.FileName;
                    this.logFile = Path.ChangeExtension(this.resultsFile, ".log");
                    return true;
                }
            }
            catch (Exception e)
            {
                QuickForms.ShowOutput("[" + e.Message + "]");
            }
            finally
            {
                saveFileDialog.Dispose();
            }

            return false;
        }

        protected delegate bool SurferRunDelegate();

        /// <summary>
        /// Worker body. It counts every key for progress, writes output only after all records are
        /// processed, and turns any unexpected exception into a false result with exceptionMessage
        /// set.
        /// </summary>
        protected bool ActuallySurferRun()
        {
            Surfer surfer = new Surfer();
            int currentPosition = 0;
            // Reset per run so the completion message reflects only this run's log lines.
            this.checkLogFile = false;
            try
            {
                if (this.progressInfo != null)
                {
                    this.progressInfo.CurrentPosition = currentPosition;
                }

                // Removes an earlier results file before the new run; the log file is only ever
                // appended to.
                if (File.Exists(this.resultsFile))
                {
                    File.Delete(this.resultsFile);
                }

                foreach (string directoryName in this.SelectedPrimaryKeyValues.Keys)
                {
                    int[] primaryKeyValueArray = (int[])this.SelectedPrimaryKeyValues[directoryName];
                    dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);

                    foreach (int primaryKeyValue in primaryKeyValueArray)
                    {
                        // Counted before any skip, so progress advances even for artifacts that
                        // add no data.
                        currentPosition++;

                        // must get nearest context
                        EntitiesInfo artifactInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
                        // A fresh master-entity info is built per key, loading the count, weight
                        // and coordinate columns that the three run types read.
                        artifactInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
                        artifactInfo.AddRequiredResultColumns(false);
                        ((ArtifactData)artifactInfo.MasterEntity).AddStandardResultColumns();
                        artifactInfo.MasterEntity.Query.AddResultColumn("ncount");
                        artifactInfo.MasterEntity.Query.AddResultColumn("weight");
                        artifactInfo.MasterEntity.Query.AddResultColumn("xcoord");
                        artifactInfo.MasterEntity.Query.AddResultColumn("ycoord");
                      
                        artifactInfo.LoadByPrimaryKey(primaryKeyValue);

                        // An artifact that is not found contributes nothing.
                        if (artifactInfo.MasterEntity.RowCount == 1)
                        {
                            RedUrlCollection urlCollection =
                              ArcheologyCommonTools.GetActualParentOrNearestAncestor(this.dataDirectoryInfo,
                                  EntityTableNames.Artifact,
                                  primaryKeyValue,
                                  null, null, null);

                            int[] contextPrimaryKeyArray = urlCollection.GetPrimaryKeyValues(this.dataDirectoryInfo, "context");

                            // Data is added only when exactly one context key is found; none or
                            // several skip the artifact.
                            if (contextPrimaryKeyArray.Length == 1)
                            {
                                ContextData contextData = (ContextData)EntityFactory.CreateNewEntity(EntityTableNames.Context);
                                contextData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["context"];
                                contextData.Query.AddResultColumn("xcoord");
                                contextData.Query.AddResultColumn("ycoord");
                                contextData.LoadByPrimaryKey(contextPrimaryKeyArray[0]);

                                decimal x = 0;
                                decimal y = 0;
                                decimal z = 0;

                                // Subfield 5 of the weight memo is read outside the try so it can
                                // be written to the log.
                                string weightString=FormattedMemoTools.GetSubFieldValue(((ArtifactData)artifactInfo.MasterEntity).s_Weight, 5);
                                try
                                {

                                // A conversion failure here skips only this artifact. The catch
                                // below appends a line naming the record and its raw values to the
                                // log and sets checkLogFile, and the loop goes on.
                                switch (this.runType)
                                {
                                    case SurferRunTypes.byGisLoc:
                                        // this one is different than the others in that the 
                                        // locations are actually artifact locations.
                                        x = RedString.GetStringDecimal(((ArtifactData)artifactInfo.MasterEntity).Xcoord, true);
                                        y = RedString.GetStringDecimal(((ArtifactData)artifactInfo.MasterEntity).Ycoord, true);
                                        z = Convert.ToDecimal(((ArtifactData)artifactInfo.MasterEntity).Ncount);
                                        break;
                                    
                                    // Grid and weight runs place the artifact at its context's
                                    // coordinates; grid uses the count as z, weight uses the
                                    // weight subfield.
                                    case SurferRunTypes.byGrid:
                                        x = RedString.GetStringDecimal(contextData.Xcoord, true);
                                        y = RedString.GetStringDecimal(contextData.Ycoord, true);
                                        z = Convert.ToDecimal(((ArtifactData)artifactInfo.MasterEntity).Ncount);
                                        break;
                                    
                                    case SurferRunTypes.byWeight:
                                        x = RedString.GetStringDecimal(contextData.Xcoord, true);
                                        y = RedString.GetStringDecimal(contextData.Ycoord, true);
                                        z = RedString.GetStringDecimal(weightString, true);
                                        break;
                                }
                                // Reached only when all three values converted.
                                surfer.AddData(x, y, z);
                                }
                                catch (Exception){
                                 FileIO.ToFile(this.logFile,
                                    DateTime.Now.ToString() + "-" +  artifactInfo.GetCaptionSummary(artifactInfo.MasterEntity.GetCurrentDataRow()) +
                                    "-One of these strings could not be converted to decimal: "+
                                    "xcoord = '"+contextData.s_Xcoord+ "', "+
                                    "ycoord = '"+contextData.s_Ycoord+ "', "+
                                    "weight = '"+ weightString + "'(only relevant if By Weight)"+
                                 Environment.NewLine, FileMode.Append);
                                 this.checkLogFile = true;
                                }
                            } 
                        }

                        if (this.progressInfo != null)
                        {
                            this.progressInfo.CurrentPosition = currentPosition;
                        }
                    }
                }

                // Surfer writes every added point to the chosen file in one step after the loop.
                surfer.OutputResults(this.resultsFile);

                return true;
            }
            catch (Exception e)
            {
                // Kept for the message shown after the dialog; the exception is also published.
                this.exceptionMessage = e.Message;
                ExceptionManager.Publish(e);

                return false;
            }
        }

        #endregion
    }
}
