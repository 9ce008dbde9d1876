/*
 * Migrates one chosen directory from the Visual installation found at RedLocation into the
 * program, then restarts the executable so the upgrade engine can run. MigrateDirectory handles
 * every DirectoryTable row that is marked for migration and is either the chosen directory or
 * declared like it: it creates the directory if needed, and UpdateProficioLibtyp adds supplemental
 * metadata rows, using getVisualLibtypRow to read the Visual libtyp table. It then writes
 * NormalizationXref and per-file collection style settings, and marks upgrade step rows Succeeded
 * or Failed through SetStatus and the recursive resetChildIds. The steps field is shared:
 * MigrateDirectory creates and loads it, and SetStatus replaces its filter, so each later query
 * must reset the where clause first. Table2SubModule and SubModule2Table map between table names
 * and submodule captions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.SystemFramework;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using AMS.Profile;
using System.Data.OleDb;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraBars;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors.Repository;
using Alvavik.FoxProInteroperability;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Returns false when a row maps a field onto itself. Otherwise it returns true only when
        /// no NormalizationXref row uses the destination as its source. Example: source
        /// name/objects, destination title/objects; this searches for SourceField 'title' and
        /// SourceTable GetVisualTableName("objects"), and finds none, so the result is true.
        /// </summary>
        private bool CreateXrefNoDestination(DataRow oneXref)
        {
            #region determine if we have to create this xref, e.g., caption in directory but no destination
            string destField = oneXref["DestinationField"].ToString();
            string destTable = oneXref["DestinationTable"].ToString();
            string sourceField = oneXref["SourceField"].ToString();
            string sourceTable = oneXref["SourceTable"].ToString();
            if (destField == sourceField && destTable == sourceTable)
            {
                return false;
            }

            // The destination table name is converted with GetVisualTableName before comparison,
            // because SourceTable values are held in that form, while the field name is compared
            // as it stands.
            DataRow[] mydestReferenceRows = NormalizationXref.Select("SourceField = '" + destField + "' and SourceTable = '" + GetVisualTableName( destTable) + "'");
            if (mydestReferenceRows.Length == 0)
            {
                return true;
            }
            return false;
            #endregion
         }
        private void linkMigrateDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The combo's current text is used as the directory caption. It must match a Caption
            // or LikeDirectory value in DirectoryTable exactly for anything to be migrated.
            MigrateDirectory(comboXrefDirectory.Text);
        }
        /// <summary>
        /// Runs the whole migration for one directory caption. The order is: confirm, create
        /// directories and supplementals, write the xref XML, write collection style settings for
        /// every file, reset upgrade step statuses, save options, exit, and start a new process.
        /// </summary>
        private void MigrateDirectory(string directory)
        {

            // Any answer other than Yes returns before anything has been changed.
            if (QuickForms.Sure("Would you like to start the migration now?" + System.Environment.NewLine
                + "Proficio will restart to run the migration.  When the program starts again, there will be prompts related to the upgrade, including an option to run it later.") != DialogResult.Yes)
            {
                return;
            }

            // The view's underlying Table.Rows covers all rows, whatever the view's filter. A row
            // with no LikeDirectory is handled when its own Caption equals the chosen directory. A
            // row with a LikeDirectory is handled when that value equals it. So choosing "A" also
            // migrates each directory declared like "A". In both cases Migrate must read "yes",
            // case-insensitively.
            foreach (DataRow oneRow in this.DirectoryTable.DefaultView.Table.Rows)
            {
                string thisDirectory = oneRow["Caption"].ToString();
                string likeDirectory = oneRow["LikeDirectory"].ToString();
                //if it is like a directory that was handled earlier and the like directory isn't the caption
                if (likeDirectory == string.Empty)
                {
                    if (thisDirectory == directory && oneRow["Migrate"].ToString().ToLower() == "yes")
                    {
                        //check if it exists
                        if (DirectoryInProficio(thisDirectory))
                        {
                            //if it does, nothing to do
                        }
                        else
                        {
                            //if not, create it
                            this.CreateCustomDirectory(thisDirectory);
                        }


                        //UPDATE LIBTYP.DBF FOR E THIS DIRECTORY
                        this.UpdateProficioLibtyp(thisDirectory);

                    }
                }
                else
                {
                    // The row's own caption is still the directory that is checked, created and
                    // given supplementals; the like directory only decides whether the row takes
                    // part.
                    if (likeDirectory == directory && oneRow["Migrate"].ToString().ToLower() == "yes")
                    {
                        //check if it exists
                        if (DirectoryInProficio(thisDirectory))
                        {
                            //if it does, nothing to do
                        }
                        else
                        {
                            //if not, create it
                            this.CreateCustomDirectory(thisDirectory);
                        }
                        //UPDATE LIBTYP.DBF FOR E THIS DIRECTORY
                        this.UpdateProficioLibtyp(thisDirectory);

                    }
                }
            }

            dontAsk = true;

            //save some data to xml files for the engine to use at runtime


            this.NormalizationXref.WriteXml(Path.Combine(this.UpgradePath, "NormalizationXref.xml"), XmlWriteMode.WriteSchema);

            // When the model prefix is non-empty and not "vs" (case-insensitive), the xref file
            // just written to UpgradePath is copied over the server's Upgrade copy, and overwrite
            // true replaces any existing file. The "xml" and "XML" spellings name the same file on
            // Windows, because its paths are case-insensitive.
            if (this.ModelPrefix != string.Empty && this.ModelPrefix.ToLower() != "vs")
            {
                string serverFile = Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\NormalizationXref.XML");
                string localFile = Path.Combine(this.UpgradePath, "NormalizationXref.XML");
                //overwrite the model-specific xml file
                System.IO.File.Copy(localFile, serverFile, true);
            }
            


                string oFile;
                string oDirectoryType;
                string desiredName;
                string like;
                string model;

                // Each directory row gets a collection style entry keyed by the file name of its
                // Path. It defaults to "ignore,Undefined", so rows outside this migration are
                // written as ignored rather than left with older values.
                foreach (DataRow oneWriteRow in this.DirectoryTable.DefaultView.Table.Rows)
                {
                    oFile = Path.GetFileName(oneWriteRow["Path"].ToString());
                    oDirectoryType = "ignore,Undefined";
                    desiredName = oneWriteRow["Caption"].ToString();
                    like = this.getDirectoryField(oneWriteRow["Caption"].ToString(), "LikeDirectory");
                    // The model is ModelPrefix plus the Name with spaces turned into underscores,
                    // for example prefix "vs" and Name "Fine Art" give "vsFine_Art". A row that is
                    // like another directory takes that directory's Name instead, so it joins the
                    // same model.
                    model = ModelPrefix + this.getDirectoryField(desiredName, "Name").Replace(" ", "_");
                    if (like != string.Empty)
                    {
                        model = ModelPrefix + this.getDirectoryField(like, "Name").Replace(" ", "_");
                    }
                    // Only the chosen directory and those like it, with Migrate "yes", get
                    // "ProficioDirectoryType,model" instead of the ignore default.
                    if (oneWriteRow["caption"].ToString() == directory || like == directory)
                    {                        
                        if (oneWriteRow["Migrate"].ToString().ToLower() == "yes")
                        {
                            oDirectoryType = oneWriteRow["ProficioDirectoryType"] + "," + model;
                        }
                    }
                    
                    SystemOptions.Instance.SetVisualCollectionStyleInfo(oFile, oDirectoryType);                    
                }
                
               


            // These two values identify step rows in the upgrade database. Unlike model above,
            // dirName keeps its spaces.
            string dbDirectoryType = this.getDirectoryField(directory, "ProficioDirectoryType");
            string dirName = ModelPrefix + this.getDirectoryField(directory, "Name");
            #region set upgradeRunId and idStatuses           

            //get the upgradeRunId for this upgrade
            UpgradeRuns upgradeRun = new UpgradeRuns();
            upgradeRun.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();

            // Assigned to the shared field rather than a local so that SetStatus, called below,
            // queries and saves through the same object.
            steps = new UpgradeStepStatuses();
            steps.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            // Finds step rows whose ActionParameter1 is this directory's name, newest StartTime
            // first, so row 0 carries the latest upgrade run id. When none exist the whole status
            // reset is skipped.
            steps.Where.ActionParameter1.Value = dirName;
            steps.Where.ActionParameter1.Operator = WhereParameter.Operand.Equal;
            steps.Query.AddOrderBy(UpgradeStepStatuses.ColumnNames.StartTime, WhereParameter.Dir.DESC);
            steps.Query.Load();
            if (steps.DefaultView.Count > 0)
            {
                // The cast assumes UpgradeRunId is a non-null int on that row.
                int upgradeRunId = (int)steps.DefaultView[0][UpgradeStepStatuses.ColumnNames.UpgradeRunId];
                upgradeRun.Where.Id.Value = upgradeRunId;
                upgradeRun.Where.Id.Operator = WhereParameter.Operand.Equal;
                upgradeRun.Query.Load();
                if (upgradeRun.DefaultView.Count > 0)
                {
                    // Clearing FinishTime makes the run read as unfinished again.
                    upgradeRun.SetColumnNull(UpgradeRuns.ColumnNames.FinishTime);
                    upgradeRun.Save();
                }
                //get the actions that worked
                this.SetStatus(upgradeRunId, "import", "CollectionStyleActions", false);
                //mark failed, on the assumption (often correct, possibly wrong) that it was normalize
                steps.Where.WhereClauseReset();
                // SetStatus has just marked every import/CollectionStyleActions step of the run,
                // and all their descendants, as Succeeded. This narrower query picks the step
                // whose parameter is this directory's type and sets it and its descendants back to
                // Failed. WhereClauseReset is needed because steps still holds SetStatus's filter.
                steps.Where.UpgradeRunId.Value = upgradeRunId;
                steps.Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
                steps.Where.ExecutionAction.Value = "CollectionStyleActions";
                steps.Where.ExecutionAction.Operator = WhereParameter.Operand.Equal;
                steps.Where.ExecutionAction.Conjuction = WhereParameter.Conj.And;
                steps.Where.Name.Value = "import";
                steps.Where.Name.Operator = WhereParameter.Operand.Equal;
                steps.Where.Name.Conjuction = WhereParameter.Conj.And;
                steps.Where.ActionParameter1.Value = dbDirectoryType;
                steps.Where.ActionParameter1.Operator = WhereParameter.Operand.Equal;
                steps.Where.ActionParameter1.Conjuction = WhereParameter.Conj.And;
                steps.Query.Load();
                // Only the first matching row is changed, even when several match.
                if (steps.DefaultView.Count > 0)
                {
                    steps.DefaultView[0][UpgradeStepStatuses.ColumnNames.Status] = "Failed";
                    steps.Save();
                    this.resetChildIds((int)steps.DefaultView[0][UpgradeStepStatuses.ColumnNames.Id], true);
                }


                // A second pass does the same for the run's import step whose parameter is the
                // directory name, marking it and its descendants Failed.
                steps.Where.WhereClauseReset();
                steps.Where.UpgradeRunId.Value = upgradeRunId;
                steps.Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
                steps.Where.Name.Value = "import";
                steps.Where.Name.Operator = WhereParameter.Operand.Equal;
                steps.Where.Name.Conjuction = WhereParameter.Conj.And;
                steps.Where.ActionParameter1.Value = dirName;
                steps.Where.ActionParameter1.Operator = WhereParameter.Operand.Equal;
                steps.Where.ActionParameter1.Conjuction = WhereParameter.Conj.And;
                steps.Query.Load();
                if (steps.DefaultView.Count > 0)
                {
                    steps.DefaultView[0][UpgradeStepStatuses.ColumnNames.Status] = "Failed";
                    steps.Save();
                    this.resetChildIds((int)steps.DefaultView[0][UpgradeStepStatuses.ColumnNames.Id], true);
                }
            }


            #endregion

            // The options are saved before shutdown so that the restarted process can read the
            // pending upgrade id and the Visual root path.
            SystemOptions.Instance.PendingUpgradeId = 13;
            // This is the same folder whose DBF subfolder getVisualLibtypRow reads.
            SystemOptions.Instance.VisualServerRootPath = this.RedLocation.Text;
            SystemOptions.Save();
            this.SaveStatus();
            //shut down this installation of Procifio
            try
            {
                // When the wizard runs inside the main menu, its marker is removed from
                // RunningProcesses. Replace removes every occurrence of it.
                if (this.inProficio)
                {
                    FormMainMenuBase.RunningProcesses = FormMainMenuBase.RunningProcesses.Replace(MigrationWizardRunning, "");

                }
                // Application.Exit asks the message loops to close and then returns, so execution
                // continues to Process.Start. Errors during shutdown are swallowed so that the
                // restart is still attempted.
                this.Close();
                LoginForm.TurnAutoLoginoff();
                Application.Exit();
            }
            catch
            {
            }
            //run it again in finish mode - the new instance will sense that it is running and tell user to stand by or shut off
            try
            {
                // Starts a new instance of the same executable. If this fails, the user is shown
                // the path and the exception message, and no new instance runs.
                Process.Start(Application.ExecutablePath);
            }
            catch (Exception exc)
            {
                QuickForms.NormalMessage("Unable to execute '" + Application.ExecutablePath + "' because " + exc.Message);
            }

        }
        /// <summary>
        /// For each SupplementalTable row of this directory, ensures a noncustom
        /// SupplementalMetadata row exists for the directory's substyle. A new row is copied from
        /// an "All" template row and then overlaid with values from the matching Visual libtyp row.
        /// </summary>
        private void UpdateProficioLibtyp(string directory)
        {
            string oldDirType = this.getDirectoryField(directory, "ProficioDirectoryType");
            // Enum.Parse is case-sensitive and throws unless the stored directory type is an
            // ECollectionStyle member name. The two-letter code is later matched inside
            // CollectionStyles.
            string cs = CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), oldDirType));
            // The substyle is ModelPrefix plus the trimmed Name with spaces turned into
            // underscores, the same form as the model written in MigrateDirectory.
            string subStyle = ModelPrefix + this.getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
            string likeDir = this.getDirectoryField(directory, "LikeDirectory");
            string likeSubStyle = ModelPrefix + this.getDirectoryField(likeDir, "Name").Trim().Replace(" ", "_");
            string eitherSub = subStyle;
            string eitherDt = this.getDirectoryField(directory, "ProficioDirectoryType");
            // When a like directory is set, supplementals are filed under the like directory's
            // substyle, so related directories share one set of rows.
            if (likeDir != string.Empty && likeDir != subStyle)
            {
                eitherSub = likeSubStyle;
                eitherDt = this.getDirectoryField(likeDir, "ProficioDirectoryType");
            }


            
            SupplementalMetadata mySupplemental = new SupplementalMetadata();
            mySupplemental.ConnectionString = ConnectionStringTools.DbfConnectionString;
            foreach (DataRow oneSupRow in this.SupplementalTable.DefaultView.Table.Rows)
            {
                // Only supplemental rows belonging to this directory are handled, matched
                // case-insensitively.
                if (oneSupRow["directory"].ToString().ToLower() == directory.ToLower())
                {
                    // The target caption is used unless it starts with "custom"
                    // (case-insensitive). In that case the source caption is used.
                    string sourceSupplemental = oneSupRow["TargetSupplementalCaption"].ToString();
                    if (sourceSupplemental.ToLower().StartsWith("custom"))
                    {
                        sourceSupplemental = oneSupRow["SourceSupplementalCaption"].ToString();
                    }
                    if (this.isSpecialSupplemental(sourceSupplemental))
                    {
                        continue;
                    }

                                            
                        // The first lookup checks whether a noncustom row already exists for this
                        // type name, with the code inside CollectionStyles (LIKE %cs%) and exactly
                        // this substyle. If one is found, nothing is added for this supplemental.
                        mySupplemental.Where.WhereClauseReset();
                        mySupplemental.Where.Type_name.Value = sourceSupplemental;
                        mySupplemental.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                        mySupplemental.Where.CollectionStyles.Value = "%" + cs + "%";
                        mySupplemental.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
                        mySupplemental.Where.CollectionStyles.Conjuction = WhereParameter.Conj.And;
                        mySupplemental.Where.CustomizationType.Value = "noncustom";
                        mySupplemental.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                        mySupplemental.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                        mySupplemental.Where.CustomCollectionSubStyles.Value = eitherSub;
                        mySupplemental.Where.CustomCollectionSubStyles.Operator = WhereParameter.Operand.Equal;
                        mySupplemental.Where.CustomCollectionSubStyles.Conjuction = WhereParameter.Conj.And;
                        mySupplemental.Query.Load();
                        //don't create a duplicate custom supplemental for this directory
                        if (mySupplemental.DefaultView.Count == 0)
                        {
                            //for winxp, there won't be a doppleginger in libtyp, EXCEPT '~home location' in Objects 
                            //in the general case, there will be
                            //so, if there isn't one yet, generate it
                            mySupplemental.Where.WhereClauseReset();
                            // The second lookup finds the template: the same type name and style
                            // code, but with substyle "All".
                            mySupplemental.Where.Type_name.Value = sourceSupplemental;
                            mySupplemental.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                            mySupplemental.Where.CollectionStyles.Value = "%" + cs + "%";
                            mySupplemental.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
                            mySupplemental.Where.CollectionStyles.Conjuction = WhereParameter.Conj.And;
                            mySupplemental.Where.CustomizationType.Value = "noncustom";
                            mySupplemental.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                            mySupplemental.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                            mySupplemental.Where.CustomCollectionSubStyles.Value = "All";
                            mySupplemental.Where.CustomCollectionSubStyles.Operator = WhereParameter.Operand.Equal;
                            mySupplemental.Where.CustomCollectionSubStyles.Conjuction = WhereParameter.Conj.And;
                            mySupplemental.Query.Load();
                            if (mySupplemental.DefaultView.Count > 0)
                            {
                                // Every column of the first template row is copied into the new
                                // row, so any column not overwritten below keeps the template's
                                // value.
                                DataRow newRow = mySupplemental.DefaultView.Table.NewRow();
                                foreach (DataColumn oneCol in newRow.Table.Columns)
                                {
                                    string colName = oneCol.ColumnName;
                                    newRow[colName] = mySupplemental.DefaultView[0][colName];
                                }
                                // The Visual row is looked up by the directory's unprefixed Name
                                // and the source caption. When no such row exists, nothing is
                                // added.
                                DataRow myVisualRow = this.getVisualLibtypRow(directory, oneSupRow["SourceSupplementalCaption"].ToString());
                                if (myVisualRow != null)
                                {
                                    // CollectionStyles is narrowed to this single code, because
                                    // the template may list several.
                                    newRow["CollectionStyles"] = cs;
                                    newRow["CustomCollectionSubStyles"] = eitherSub;
                                    newRow["type_name"] = sourceSupplemental;
                                    newRow["short_name"] = myVisualRow["short_name"];
                                    newRow["ncat_fld1"] = myVisualRow["ncat_fld1"];
                                    newRow["ncat_fld2"] = myVisualRow["ncat_fld2"];
                                    newRow["ncat_fld3"] = myVisualRow["ncat_fld3"];
                                    newRow["ndte_fld1"] = myVisualRow["ndte_fld1"];
                                    newRow["ndte_fld2"] = myVisualRow["ndte_fld2"];
                                    newRow["nnum_fld1"] = myVisualRow["nnum_fld1"];
                                    newRow["nnum_fld2"] = myVisualRow["nnum_fld2"];
                                    newRow["nmult_desc"] = myVisualRow["nmult_desc"];
                                    newRow["npat_fld1"] = myVisualRow["npat_fld1"];
                                    newRow["cat_vld1"] = myVisualRow["cat_vld1"];
                                    newRow["cat_vld2"] = myVisualRow["cat_vld2"];
                                    newRow["cat_vld3"] = myVisualRow["cat_vld3"];
                                    newRow["num_vld1"] = myVisualRow["num_vld1"];
                                    newRow["num_vld2"] = myVisualRow["num_vld2"];
                                    newRow["cat_proc1"] = myVisualRow["cat_proc1"];
                                    newRow["cat_proc2"] = myVisualRow["cat_proc2"];
                                    newRow["cat_proc3"] = myVisualRow["cat_proc3"];
                                    newRow["num_proc1"] = myVisualRow["num_proc1"];
                                    newRow["num_proc2"] = myVisualRow["num_proc2"];
                                    newRow["cpy_mult"] = myVisualRow["cpy_mult"];
                                    newRow["reclass_wd"] = myVisualRow["reclass_wd"];
                                    // word_type becomes "p" only when the template's value is
                                    // blank and the Visual row's is not. The Visual value itself
                                    // is never copied.
                                    if (newRow["word_type"].ToString().Trim() == string.Empty && myVisualRow["word_type"].ToString().Trim() != string.Empty)
                                    {
                                        newRow["word_type"] = "p";
                                    }
                                    newRow["fmt_memo"] = myVisualRow["fmt_memo"];
                                    newRow["user_help"] = myVisualRow["user_help"];
                                    // The row is added and saved at once, so each supplemental is
                                    // written separately.
                                    mySupplemental.DefaultView.Table.Rows.Add(newRow);
                                    mySupplemental.Save();
                                }
                            }
                            else
                            {
                                /*now we have S&A problems.  With LICPS, neworobjs supplemental with directoryType 'object' exists in S&A/LIcps/DBF as
                                Neworobjs, so, look it up with an exception for location directory types in LICPS
                                 */
                                mySupplemental.Where.WhereClauseReset();
                                // This fallback queries the raw target caption. It gives a
                                // different result from the previous lookup only when the target
                                // caption started with "custom"; otherwise the query is the same
                                // one that just returned no rows.
                                mySupplemental.Where.Type_name.Value = oneSupRow["TargetSupplementalCaption"].ToString();
                                mySupplemental.Where.Type_name.Operator = WhereParameter.Operand.Equal;
                                mySupplemental.Where.CollectionStyles.Value = "%" + cs + "%";
                                mySupplemental.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
                                mySupplemental.Where.CollectionStyles.Conjuction = WhereParameter.Conj.And;
                                mySupplemental.Where.CustomizationType.Value = "noncustom";
                                mySupplemental.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
                                mySupplemental.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
                                mySupplemental.Where.CustomCollectionSubStyles.Value = "All";
                                mySupplemental.Where.CustomCollectionSubStyles.Operator = WhereParameter.Operand.Equal;
                                mySupplemental.Where.CustomCollectionSubStyles.Conjuction = WhereParameter.Conj.And;
                                mySupplemental.Query.Load();
                                if (mySupplemental.DefaultView.Count > 0)
                                {
                                    DataRow newRow = mySupplemental.DefaultView.Table.NewRow();
                                    foreach (DataColumn oneCol in newRow.Table.Columns)
                                    {
                                        string colName = oneCol.ColumnName;
                                        newRow[colName] = mySupplemental.DefaultView[0][colName];
                                    }
                                    System.Data.DataRow myVisualRow = this.getVisualLibtypRow(directory, oneSupRow["SourceSupplementalCaption"].ToString());
                                    if (myVisualRow != null)
                                    {
                                        newRow["CollectionStyles"] = cs;
                                        newRow["CustomCollectionSubStyles"] = eitherSub;
                                        // Here type_name is taken from the Visual row rather than
                                        // from the caption used in the query.
                                        newRow["type_name"] = myVisualRow["type_name"];
                                        newRow["short_name"] = myVisualRow["short_name"];
                                        newRow["ncat_fld1"] = myVisualRow["ncat_fld1"];
                                        newRow["ncat_fld2"] = myVisualRow["ncat_fld2"];
                                        newRow["ncat_fld3"] = myVisualRow["ncat_fld3"];
                                        newRow["ndte_fld1"] = myVisualRow["ndte_fld1"];
                                        newRow["ndte_fld2"] = myVisualRow["ndte_fld2"];
                                        newRow["nnum_fld1"] = myVisualRow["nnum_fld1"];
                                        newRow["nnum_fld2"] = myVisualRow["nnum_fld2"];
                                        newRow["nmult_desc"] = myVisualRow["nmult_desc"];
                                        newRow["npat_fld1"] = myVisualRow["npat_fld1"];
                                        newRow["cat_vld1"] = myVisualRow["cat_vld1"];
                                        newRow["cat_vld2"] = myVisualRow["cat_vld2"];
                                        newRow["cat_vld3"] = myVisualRow["cat_vld3"];
                                        newRow["num_vld1"] = myVisualRow["num_vld1"];
                                        newRow["num_vld2"] = myVisualRow["num_vld2"];
                                        newRow["cat_proc1"] = myVisualRow["cat_proc1"];
                                        newRow["cat_proc2"] = myVisualRow["cat_proc2"];
                                        newRow["cat_proc3"] = myVisualRow["cat_proc3"];
                                        newRow["num_proc1"] = myVisualRow["num_proc1"];
                                        newRow["num_proc2"] = myVisualRow["num_proc2"];
                                        newRow["cpy_mult"] = myVisualRow["cpy_mult"];
                                        newRow["reclass_wd"] = myVisualRow["reclass_wd"];
                                        if (newRow["word_type"].ToString().Trim() == string.Empty && myVisualRow["word_type"].ToString().Trim() != string.Empty)
                                        {
                                            newRow["word_type"] = "p";
                                        }
                                        newRow["fmt_memo"] = myVisualRow["fmt_memo"];
                                        newRow["user_help"] = myVisualRow["user_help"];
                                        // Any failure while adding or saving this row is
                                        // swallowed, and the loop moves on to the next
                                        // supplemental.
                                        try
                                        {
                                            mySupplemental.DefaultView.Table.Rows.Add(newRow);
                                            mySupplemental.Save();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }                        
                    
                }
            }

        }

        /// <summary>
        /// Reads libtyp from the DBF folder under RedLocation through the VFPOLEDB provider. It
        /// returns the first row whose lib_name equals the directory's Name and whose type_name
        /// equals the trimmed caption, or null if there is none.
        /// </summary>
        private DataRow getVisualLibtypRow(string directory, string caption)
        {
            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataAdapter myAdapter = new OleDbDataAdapter();
            OleDbConnection thisConnection;
            thisConnection = new OleDbConnection();
            thisConnection.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + Path.Combine(this.RedLocation.Text, "DBF");
            string dbName = this.getDirectoryField(directory, "Name");

            // OleDb binds ? placeholders by position, not by name, so the parameters must be added
            // in this order.
            myCommand.CommandText = "select * from libtyp where lib_name = ? and type_name = ?";
            myCommand.Parameters.AddWithValue("lib_name", dbName);
            myCommand.Parameters.AddWithValue("type_name", caption.Trim());
            myAdapter.SelectCommand = myCommand;
            DataSet oneSet = new DataSet();
            oneSet.DataSetName = "LibType";
            myAdapter.SelectCommand.Connection = thisConnection;
            // Fill opens the closed connection for the query and closes it again afterwards.
            myAdapter.Fill(oneSet);
            if (oneSet.Tables[0].DefaultView.Count > 0)
            {
                return oneSet.Tables[0].DefaultView[0].Row;
            }
            return null;
        }
        /// <summary>
        /// Loads every step of the run that has this name and execution action into the shared
        /// steps object. Each one is set to Failed when active is true and to Succeeded otherwise,
        /// saved, and then all its descendants are given the same status.
        /// </summary>
        private void SetStatus(int upgradeRunId, string name, string executionAction, bool active)
        {
            #region set it for the full system
            steps.Where.WhereClauseReset();
            steps.Where.UpgradeRunId.Value = upgradeRunId;
            steps.Where.UpgradeRunId.Operator = WhereParameter.Operand.Equal;
            steps.Where.Name.Value = name;
            steps.Where.Name.Operator = WhereParameter.Operand.Equal;
            steps.Where.Name.Conjuction = WhereParameter.Conj.And;
            steps.Where.ExecutionAction.Value = executionAction;
            steps.Where.ExecutionAction.Operator = WhereParameter.Operand.Equal;
            steps.Where.ExecutionAction.Conjuction = WhereParameter.Conj.And;
            steps.Query.Load();
            
            // Save runs after each row change, so statuses are written one row at a time before
            // their children are handled.
            foreach (DataRow oneRow in steps.DefaultView.Table.Rows)
            {
                if (active)
                {
                    oneRow[UpgradeStepStatuses.ColumnNames.Status] = "Failed";
                }
                else
                {
                    oneRow[UpgradeStepStatuses.ColumnNames.Status] = "Succeeded";
                }
                steps.Save();
                this.resetChildIds((int)oneRow[UpgradeStepStatuses.ColumnNames.Id], active);
            }
            #endregion
        }
        /// <summary>
        /// The local steps hides the field of the same name, so each recursion level has its own
        /// query object and does not disturb the rows that SetStatus is iterating. The parent links
        /// are expected to form a tree, because the recursion follows them with no record of
        /// visited ids.
        /// </summary>
        private void resetChildIds(int id, bool active)
        {
            UpgradeStepStatuses steps = new UpgradeStepStatuses();
            steps.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            steps.Where.ParentUpgradeStepStatusId.Value = id;
            steps.Where.ParentUpgradeStepStatusId.Operator = WhereParameter.Operand.Equal;
            steps.Query.Load();
            foreach (DataRow row in steps.DefaultView.Table.Rows)
            {
                if (active)
                {
                    row[UpgradeStepStatuses.ColumnNames.Status] = "Failed";
                }
                else
                {
                    row[UpgradeStepStatuses.ColumnNames.Status] = "Succeeded";
                }
                steps.Save();
                this.resetChildIds((int)row[UpgradeStepStatuses.ColumnNames.Id], active);
            }
        }
        /// <summary>
        /// Maps a Visual table name, lowercased and trimmed, to a submodule caption. Unknown names
        /// come back unchanged, with their original case and spacing.
        /// </summary>
        private string Table2SubModule(string tableName, string directory)
        {
            // Three tables depend on the directory type. For example, "site" gives "Sites" for an
            // Archeology directory and "Locality" otherwise, and "biblio" gives "Library" for a
            // Library directory and "Item Level" otherwise.
            string dirType = this.getDirectoryField(directory, "DirectoryType");
                    

            //dirType is guaranteed to be a single directory type, not a system
            switch (tableName.ToLower().Trim())
            {
                case "arcobjects":
                case "objects":
                    if (dirType == "Archeology")
                    {
                       return "Objects";
                    }
                    else
                    {
                        return "Catalog Records";
                    }
                case "mstrcxt":
                    return "Master Contexts";
                case "context":
                    return "Contexts";
                case "artifact":
                    return "Artifacts";
                case "access":
                    return "Accessions";
                case "artist":
                    return "Artist";
                case "exhibt":
                    return "Exhibits";
                case "oloanf":
                    return "Loans In";
                case "oloant":
                    return "Loans Out";
                case "deac":
                    return "Deaccessions";
                case "site":
                    if (dirType == "Archeology")
                    {
                        return "Sites";
                    }
                    else
                    {
                        return "Locality";
                    }
                case "restrict":
                    return "Restrictions";
                case "conserv":
                    return "Conservation";
                case "maint":
                    return "Maintenance";
                case "group":
                    return "Collection Level";
                case "series":
                    return "Series Level";
                case "fileunit":
                    return "File Unit Level";
                case "biblio":
                    if (dirType == "Library")
                    {
                        return "Library";
                    }
                    else
                    {
                        return "Item Level";
                    }
                case "library":
                    return "Library";
                case "patron":
                    return "Name and Address";
                case "gena":
                    return "Generic A";
                case "genb":
                    return "Generic B";
                default:
                    return tableName;
            }
        }
        /// <summary>
        /// The reverse mapping matches trimmed captions case-sensitively, and unknown captions come
        /// back unchanged. It is not an exact inverse: "Locality" and "Sites" both give "site", and
        /// the "objects" table of an Archeology directory maps to "Objects" and back to
        /// "arcobjects".
        /// </summary>
        private string SubModule2Table(string subModuleName)
        {
            switch (subModuleName.Trim())
            {
                case "Objects":
                    return "arcobjects";
                case "Master Contexts":
                    return "mstrcxt";
                case "Contexts":
                    return "context";
                case "Artifacts":
                    return "artifact";
                case "Catalog Records":
                    return "objects";
                case "Accessions":
                    return "access";
                case "Artist":
                    return "artist";
                case "Exhibits":
                    return "exhibt";
                case "Loans In":
                    return "oloanf";
                case "Loans Out":
                    return "oloant";
                case "Deaccessions":
                    return "deac";
                case "Locality":
                case "Sites":
                    return "site";
                case "Restrictions":
                    return "restrict";
                case "Conservation":
                    return "conserv";
                case "Maintenance":
                    return "maint";
                case "Collection Level":
                    return "group";
                case "Series Level":
                    return "series";
                case "File Unit Level":
                    return "fileunit";
                case "Item Level":
                    return "biblio";
                case "Library":
                    return "library";
                case "Name and Address":
                    return "patron";
                case "Generic A":
                    return "gena";
                case "Generic B":
                    return "genb";
                default:
                    return subModuleName;
            }
        }
	}
}
