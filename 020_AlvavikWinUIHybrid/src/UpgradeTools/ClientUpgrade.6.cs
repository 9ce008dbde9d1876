/*
 * Upgrade steps for the client installation. The report steps copy user-created report files from
 * the visual server folder into the report folders. Rules in ReportImportActionsData drive them: a
 * name prefix per directory, and a per-file action with [NoPrefix] and
 * [IfTheNoPrefixReportIsMissing] flags. Other steps convert archive key numbers for the Quabevik
 * customization, delete old DevExpress files, re-import the Proficio report definitions from a
 * zip, and rebuild the archaeology relationship table. The steps share
 * ReportImportActionsData.Instance.DefaultView, whose RowFilter is overwritten and left in place.
 * They also share progressInfo.Description, which is rewritten as "[original] - detail", and
 * upgradeMessages, which collects log entries.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.WinUIHybrid.Controllers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid.Security;
using DevExpress.XtraPrinting;
using Alvavik.WinUIHybrid.Transfer;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    public partial class ClientUpgrade
    {

        /// <summary>
        /// Removes the output of the report rules that the current RowFilter on
        /// ReportImportActionsData leaves visible, so the caller must set that filter first. It
        /// returns quietly when there are no rows or the destination folder is missing. For
        /// example, with prefix "_Client - " and ReportBaseName "Inventory", it deletes "_Client -
        /// Inventory" and every "_Client - Inventory.*" file.
        /// </summary>
        private void DeleteReportFilesAfterFilter(string destinationDirectory, string reportNamePrefix)
        {

            if (ReportImportActionsData.Instance.RowCount > 0)
            {

                if (!Directory.Exists(destinationDirectory))
                {

                    return;

                }

                foreach (System.Data.DataRowView row in ReportImportActionsData.Instance.DefaultView)
                {

                    string actionParameter1 = row["ActionParameter1"] as string;

                    string reportBaseName = row["ReportBaseName"] as string;

                    // Rows without a base name cannot be mapped to a file and are skipped.
                    if (RedString.Empty(reportBaseName))
                    {

                        continue;

                    }

                    string reportName = reportBaseName;

                    // The [NoPrefix] flag is matched without regard to case, so "[noprefix]" also
                    // keeps the bare base name.
                    if (!actionParameter1.ToLower().Contains("[NoPrefix]".ToLower()))
                    {

                        reportName =
                            reportNamePrefix +
                            reportName;

                    }

                    string reportPath =
                        Path.Combine(
                            destinationDirectory,
                            reportName);

                    if (File.Exists(reportPath))
                    {

                        File.Delete(reportPath);

                    }

                    // The wildcard pass catches the same name with any extension, e.g. both the
                    // .frt and .frx parts of one report.
                    DirectoryInfo dir = new DirectoryInfo(destinationDirectory);

                    FileInfo[] fis = dir.GetFiles(reportName + ".*");

                    foreach (FileInfo fi in fis)
                    {

                        fi.Delete();

                    }

                }

            }

        }


        /// <summary>
        /// Builds the prefix put in front of copied report names. It starts as "_Client - ", or "_"
        /// + Caption + " - " when the directory is known to SystemMetadata. Two filtered passes
        /// over the SetNamePrefix rules can then replace it: first the rule with an empty
        /// VisualDirectory, then the rule for this directory. Because the directory rule runs
        /// second, it wins when both exist.
        /// </summary>
        private string GetReportNamePrefix(string directoryName)
        {

            string result = "_Client - ";

            DataDirectoryInfo directory =
                SystemMetadata.Instance[directoryName];

            if (directory != null)
            {

                result = "_" + directory.Caption + " - ";

            }

            if (ReportImportActionsData.Instance == null ||
                ReportImportActionsData.Instance.DefaultView == null)
            {

                return result;

            }

            // The generic rule is applied before the directory-specific one, so a later match
            // overrides an earlier one.
            string str = "VisualDirectory = ''" + " and " + "Action = 'SetNamePrefix'";

            // Any InitialRowFilter is kept and ANDed in front, so the prefix rules are searched
            // only within the rows it allows. This filter stays on the shared view after the
            // method returns.
            ReportImportActionsData.Instance.DefaultView.RowFilter =
                (!RedString.Empty(ReportImportActionsData.InitialRowFilter) ?
                    ReportImportActionsData.InitialRowFilter + " and " : "") +
                str;

            GetReportNamePrefixAfterFilter(ref result);

            str = "VisualDirectory = '" + directoryName + "'" + " and " + "Action = 'SetNamePrefix'";

            ReportImportActionsData.Instance.DefaultView.RowFilter =
                (!RedString.Empty(ReportImportActionsData.InitialRowFilter) ?
                    ReportImportActionsData.InitialRowFilter + " and " : "") +
                str;

            GetReportNamePrefixAfterFilter(ref result);

            return result;

        }


        /// <summary>
        /// Replaces reportNamePrefix with the ActionParameter1 of the first row visible under the
        /// current filter, with "[NoPrefix]" removed. Example: "_Museum - [NoPrefix]" yields
        /// "_Museum - ". When no row is visible, the incoming value is kept.
        /// </summary>
        private void GetReportNamePrefixAfterFilter(ref string reportNamePrefix)
        {

            if (ReportImportActionsData.Instance.RowCount > 0)
            {

                foreach (System.Data.DataRowView row in ReportImportActionsData.Instance.DefaultView)
                {

                    string actionParameter1 = row["ActionParameter1"] as string;

                    reportNamePrefix = actionParameter1.Replace("[NoPrefix]", "");

                    break;

                }

            }

        }

        /// <summary>
        /// Copies the user-created reports for one directory into the server report folder. After
        /// that copy succeeds, and unless the program runs from a debug folder or from inside the
        /// server root, it also copies them into a report folder beside the workstation install. It
        /// returns false as soon as the first copy fails, without trying the second.
        /// </summary>
        private bool CopyUserCreatedReports(string directoryName)
        {

            string reportNamePrefix = GetReportNamePrefix(directoryName);

            // For anything other than "reports", the folder name is the part of the visual
            // directory name after its first backslash. "Visual\\Client1" gives "Client1"; with no
            // backslash, IndexOf returns -1, so Substring(0) keeps the whole name.
            string dirName = directoryName.ToLower() == "reports" ? directoryName : SystemOptions.Instance.GetVisualDirName(directoryName).Substring(SystemOptions.Instance.GetVisualDirName(directoryName).IndexOf("\\") + 1);

            string sourceDirectory =
                Path.Combine(
                    SystemOptions.Instance.VisualServerRootPath,
                    dirName);


            if (CopyUserCreatedReports(
                    directoryName,
                    sourceDirectory,
                    Path.Combine(
                        SystemOptions.Instance.ServerRootPath,
                        "VisualAlvavik\\Reports"),
                    reportNamePrefix))
            {

                // Running from a debug build or from the server's own folder means the target
                // below would be the same or unwanted, so the server copy is enough.
                if (Application.StartupPath.ToLower().Contains("debug") ||
                    Application.StartupPath.ToLower().Contains(
                            SystemOptions.Instance.ServerRootPathForServer.ToLower()))
                {

                    return true;

                }

                // One level above the startup folder is taken as the workstation root, whose
                // VisualAlvavik\Reports gets a second copy.
                string rootPath =
                    Path.GetFullPath(
                        Path.Combine(
                            Application.StartupPath,
                            "..\\"));

                return
                    CopyUserCreatedReports(
                        directoryName,
                        sourceDirectory,
                        Path.Combine(
                            rootPath,
                            "VisualAlvavik\\Reports"),
                        reportNamePrefix);

            }

            return false;

        }

        /// <summary>
        /// Walks each subfolder of sourceDirectory whose name parses, ignoring case, as an
        /// EntityTableNames value. It looks up that table's default action and copies the folder
        /// into a same-named folder under destinationDirectory. It returns false if the source is
        /// missing, if the destination cannot be created, or on the first table folder that fails.
        /// A folder that is not a table name is skipped.
        /// </summary>
        private bool CopyUserCreatedReports(string directoryName, string sourceDirectory, string destinationDirectory, string reportNamePrefix)
        {

            string initialProgressDescription = progressInfo.Description;

            progressInfo.Description = initialProgressDescription;

            if (!Directory.Exists(sourceDirectory))
            {

                return false;

            }

            if (!FileIO.CreateDirectory(destinationDirectory))
            {

                return false;

            }

            DirectoryInfo dir = new DirectoryInfo(sourceDirectory);

            DirectoryInfo[] dis = dir.GetDirectories();

            foreach (DirectoryInfo di in dis)
            {

                EntityTableNames tableName = new EntityTableNames();

                try
                {

                    // Enum.Parse throws for names that are not table names; the catch turns that
                    // into a skip of the folder.
                    tableName =
                        (EntityTableNames)Enum.Parse(
                              typeof(EntityTableNames),
                              di.Name,
                              true);

                }
                catch
                {

                    continue;

                }

                ReportImportActionsData.Actions defaultAction;

                string defaultActionParameter;

                // The table-level default is fetched once per folder and then refined per file
                // inside CopyReportsFromTableFolder.
                GetDefaultActionInfo(
                    directoryName,
                    tableName.ToString(),
                    out defaultAction,
                    out defaultActionParameter);

                if (!CopyReportsFromTableFolder(
                                    directoryName,
                                    tableName.ToString(),
                                    di.FullName,
                                    Path.Combine(
                                            destinationDirectory,
                                            di.Name),
                                    reportNamePrefix,
                                    defaultAction,
                                    defaultActionParameter))
                {

                    return false;

                }

            }

            return true;

        }

        /// <summary>
        /// Copies the report-related files of one table folder according to their action, then runs
        /// the deletion rules for that table on the destination. Files with other extensions are
        /// never copied. It returns false only when the source is missing or the destination cannot
        /// be created.
        /// </summary>
        private bool CopyReportsFromTableFolder(string directoryName, string tableName, string sourceDirectory, string destinationDirectory, string reportNamePrefix, ReportImportActionsData.Actions defaultAction, string defaultActionParameter)
        {

            if (!Directory.Exists(sourceDirectory))
            {

                return false;

            }

            if (!FileIO.CreateDirectory(destinationDirectory))
            {

                return false;

            }

            DirectoryInfo dir = new DirectoryInfo(sourceDirectory);

            FileInfo[] fis = dir.GetFiles();

            foreach (FileInfo fi in fis)
            {

                if (RedString.Contains(
                    new string[]
                    {
                        ".frt",
                        ".frx",
                        ".upg",
                        ".end",
                        ".var",
                         ".doc",
                         ".txt",
                         ".lbt",
                         ".lbx",
                    },
                    fi.Extension))
                {

                    // Each file starts from the table default, and GetActionInfo may override the
                    // action and parameter for this file name.
                    ReportImportActionsData.Actions action = defaultAction;

                    string actionParameter1 = defaultActionParameter;

                    GetActionInfo(
                        directoryName,
                        tableName,
                        fi.Name,
                        ref action,
                        ref actionParameter1);

                    bool deleteTargetFile = false;

                    string destinationPath =
                        Path.Combine(
                            destinationDirectory,
                            fi.Name);

                    string destinationPathWithPrefix;
                    // Example: file "Labels.frx" with prefix "_Client - " goes to "_Client -
                    // Labels.frx", unless the parameter carries [NoPrefix], in which case it keeps
                    // "Labels.frx".
                    if (actionParameter1.ToLower().Contains("[NoPrefix]".ToLower()))
                    {

                        destinationPathWithPrefix = destinationPath;

                    }
                    else
                    {

                        destinationPathWithPrefix =
                            Path.Combine(
                                destinationDirectory,
                                reportNamePrefix + fi.Name);
                    }

                    // Ignore and Append both skip the file. Copy writes only when the target is
                    // absent. CopyForce overwrites. Any action not listed leaves deleteTargetFile
                    // false and behaves like Copy.
                    switch (action)
                    {

                        case ReportImportActionsData.Actions.Ignore:

                            continue;

                        case ReportImportActionsData.Actions.Append:

                            continue;

                        case ReportImportActionsData.Actions.Copy:

                            deleteTargetFile = false;

                            break;

                        case ReportImportActionsData.Actions.CopyForce:

                            deleteTargetFile = true;

                            break;

                    }

                    // With [IfTheNoPrefixReportIsMissing], the file is copied only when no
                    // unprefixed "Labels.frx" already sits in the destination. Without the flag,
                    // this test always passes.
                    if (!actionParameter1.ToLower().Contains(
                            "[IfTheNoPrefixReportIsMissing]".ToLower()) ||
                        !File.Exists(destinationPath))
                    {

                        if (deleteTargetFile)
                        {

                            if (File.Exists(destinationPathWithPrefix))
                            {

                                // Setting the attributes to Normal clears a read-only flag, which
                                // would otherwise make the overwriting File.Copy fail.
                                File.SetAttributes(destinationPathWithPrefix, FileAttributes.Normal);

                            }

                            File.Copy(fi.FullName, destinationPathWithPrefix, deleteTargetFile);
                        }
                        else if (!File.Exists(destinationPathWithPrefix))
                        {

                            File.Copy(fi.FullName, destinationPathWithPrefix, deleteTargetFile);

                        }
                    }
                }
            }

            // Deletion runs after all copies, so rules can remove files just copied as well as
            // older ones.
            DeleteReportFiles(
                directoryName,
                tableName,
                destinationDirectory,
                reportNamePrefix);

            return true;

        }

        /// <summary>
        /// Picks the directory to work on. DestinationDirectory, when set, replaces the one looked
        /// up by upgradeStateInfo.DirectoryName, and the method throws if neither is available.
        /// </summary>
        private bool FixArchivesKeyFields()
        {

            DataDirectoryInfo directory = SystemMetadata.Instance[upgradeStateInfo.DirectoryName];

            if (DestinationDirectory != null)
            {

                directory = DestinationDirectory;

            }

            if (directory == null)
            {

                throw new Exception("No directory for " + upgradeStateInfo.DirectoryName);

            }

            // Only the Quabevik customization converts key numbers. Every other customization
            // succeeds without changes.
            switch (Customization.Instance.CustomizationType)
            {

                case CustomizationType.Quabevik:

                    return FixArchivesKeyFieldsQuabevik(directory);

                default:

                    return FixArchivesKeyFieldsDefault(directory);

            }

        }

        private bool FixArchivesKeyFieldsDefault(DataDirectoryInfo directory)
        {

            return true;

        }

        /// <summary>
        /// Runs the key-number conversion scripts against the directory. Series-style collections
        /// convert series and file unit numbers first; biblio numbers are converted for every
        /// collection style. The progress text names each stage under the original description.
        /// </summary>
        private bool FixArchivesKeyFieldsQuabevik(DataDirectoryInfo directory)
        {

            string initialProgressDescription = progressInfo.Description;

            if (directory.CollectionStyle == ECollectionStyle.Series)
            {

                progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - series");

                this.ExecuteScript("ConvertSeriesNumbers.sql");

                progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - fileunit");

                this.ExecuteScript("ConvertFileUnitNumbers.sql");

            }

            progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - biblio");

            this.ExecuteScript("ConvertBiblioNumbers.sql");

            return true;

        }

        /// <summary>
        /// Delegates to UpgradeModels.Upgrade and reports success whenever that call returns
        /// without throwing.
        /// </summary>
        private bool UpdateModelBackups()
        {

            UpgradeModels.Upgrade();

            return true;

        }
        /// <summary>
        /// Deletes files matching dev*9.2* and dev*7.3* from the bin folders of the server root and
        /// the workstation root. The first GetFiles call sits outside any try, so a missing server
        /// bin folder throws out of the method. Later errors are swallowed. Each root has its own
        /// try, so a failure in the server folder does not stop the workstation cleanup.
        /// </summary>
        public static void removeDevexpress9()
        {
            string[] devexepress = System.IO.Directory.GetFiles(System.IO.Path.Combine(new string[] { System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "bin") }), "dev*9.2*");
            try
            {
                foreach (string file in devexepress) System.IO.File.Delete(file);

                devexepress = System.IO.Directory.GetFiles(System.IO.Path.Combine(new string[] { System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "bin") }), "dev*7.3*");

                foreach (string file in devexepress) System.IO.File.Delete(file);
            }
            catch { }
            try {
                // Second pass: the same two patterns in the workstation bin folder, in the reverse
                // order.
                string binDir = SystemOptions.WorkstationRootPath;
                binDir = Path.Combine(binDir,"bin");
                devexepress = System.IO.Directory.GetFiles(binDir, "dev*7.3*");
                foreach (string file in devexepress) System.IO.File.Delete(file);

                devexepress = System.IO.Directory.GetFiles(binDir, "dev*9.2*");
                foreach (string file in devexepress) System.IO.File.Delete(file);
            }catch { }
        }

        /// <summary>
        /// Re-imports the Proficio report definitions from ProficioReports.zip in the server bin
        /// folder. Each imported row first removes the matching standard row via deleteExisting,
        /// then is added as a new row and saved at once, so earlier rows stay stored if a later one
        /// fails. It returns true whenever it completes without throwing.
        /// </summary>
        public static bool UpdateProficioReports()
        {
            //import the file
            ProficioReportsData proficioData = new ProficioReportsData();
            proficioData.ConnectionString = ConnectionStringTools.DbfConnectionString;
            // Loading a single row gives proficioData a table with the report columns, which
            // NewRow uses below; Top is then reset to -1 so it no longer limits later queries.
            proficioData.Query.Top = 1;
            proficioData.Query.Load();
            proficioData.Query.Top = -1;
            System.IO.FileInfo fi = new System.IO.FileInfo(System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath,"bin"),"ProficioReports.zip"));
            System.Data.DataTable importTable = TransferTools.ImportDataTable("ProficioReports", fi);
            foreach (System.Data.DataRow importRow in importTable.DefaultView.Table.Rows)
            {
                deleteExisting(importRow["ReportName"].ToString());
                System.Data.DataRow row = proficioData.DefaultView.Table.NewRow();

                foreach(System.Data.DataColumn col in importTable.DefaultView.Table.Columns)
                {
                    // Every column except id, matched without regard to case, is copied, so the
                    // imported row's id is not carried over.
                    if(col.ColumnName.ToLower()!="id")
                    {
                        row[col.ColumnName] = importRow[col.ColumnName];
                    }
                }
                proficioData.DefaultView.Table.Rows.Add(row);
                proficioData.Save();
            }

            return true;
        }
        /// <summary>
        /// Loads the rows named reportName that match the standard-report filter and deletes one
        /// only when exactly one row matches. With zero or several matches, nothing is removed.
        /// </summary>
        private static void deleteExisting(string reportName)
        {
            ProficioReportsData data = new ProficioReportsData();
            data.ConnectionString = ConnectionStringTools.DbfConnectionString;
            data.Where.ReportName.Value = reportName;
            data.Where.ReportName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            // For Quabevik, the filter becomes ReportName = name AND (Description LIKE 'standard
            // report%' OR ReportType = 'Locked'). For other customizations, it is ReportName AND
            // the Description match only.
            if (Customization.Instance.CustomizationType == CustomizationType.Quabevik)
            {
                data.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                data.Query.OpenParenthesis();
            }
            // The Like pattern with a trailing % matches any Description that begins with
            // "standard report".
            data.Where.Description.Value = "standard report%";
            data.Where.Description.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            data.Where.Description.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            if (Customization.Instance.CustomizationType == CustomizationType.Quabevik)
            {
                data.Where.ReportType.Value = "Locked";
                data.Where.ReportType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                data.Where.ReportType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                data.Query.CloseParenthesis();
            }
            data.Query.Load();
            if (data.DefaultView.Count == 1)
            {
                data.DefaultView[0].Delete();
                data.Save();
            }
        }

        /// <summary>
        /// Hands the move of multimedia files to MultimediaController.RelocatePre818Multimedia and
        /// always reports success.
        /// </summary>
        private bool MigrateMultimediaFiles()
        {
            MultimediaController controller = new MultimediaController();

            controller.RelocatePre818Multimedia();

            return true;
        }

        /// <summary>
        /// Returns the result of the lexicon upgrader, so a false from it fails this step.
        /// </summary>
        private bool UpgradeInstalledLexicons()
        {

            Alvavik.BusinessHybrid.Lexicon.UpgradeInstalledLexicons upgradeLexicons =
                   new Alvavik.BusinessHybrid.Lexicon.UpgradeInstalledLexicons();

            return upgradeLexicons.Upgrade();
        }


        /// <summary>
        /// Rebuilds the archaeology hierarchy from scratch. It first saves each record's original
        /// key parts into user_9 (user9 for arcobjects), then applies the POPLAR_FOREST number
        /// fixes and makes the numbers unique. Finally it empties ArcheologyRelationships and
        /// re-adds the links for artifacts, contexts and master contexts. It uses the same
        /// directory selection and exception as FixArchivesKeyFields.
        /// </summary>
        private bool AssignArchaeologyRelationships()
        {

            DataDirectoryInfo directory = SystemMetadata.Instance[upgradeStateInfo.DirectoryName];

            if (DestinationDirectory != null)
            {

                directory = DestinationDirectory;

            }

            if (directory == null)
            {

                throw new Exception("No directory for " + upgradeStateInfo.DirectoryName);

            }

            string initialProgressDescription = progressInfo.Description;

            progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - Saving original archaeology numbers to user_9");

            AdministrateDatabaseSQL ads = new AdministrateDatabaseSQL();

            ads.ConnectionString = directory.ConnectionString;

            // Each key part is wrapped in angle brackets. For example, site "A1", master "M2",
            // context "C3" and ART_ID "004" give "<A1><M2><C3><004>". This runs before any number
            // is changed, so the originals are kept.
            ads.ExecuteSql(@"update [artifact] set user_9 = '<' + [site] + '><' + [master] + '><' + [context] + '><' + [ART_ID] + '>'");
            ads.ExecuteSql(@"update [context] set user_9 = '<' + [site] + '><' + [master] + '><' + [context] + '>'");
            ads.ExecuteSql(@"update [MSTRCXT] set user_9 = '<' + [site] + '><' + [master] + '>'");
            ads.ExecuteSql(@"update [site] set user_9 = '<' + [site_ID] + '>'");
            ads.ExecuteSql(@"update [arcobjects] set user9 = '<' + [site] + '><' + [master] + '><' + [context] + '><' + [CAT_NBR] + '>'");

            if (directory.CustomCollectionSubStyle == "POPLAR_FOREST")
            {
                progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] -  fixing arcobjects.cat_nbr");
                ads.ExecuteSql(@"update [arcobjects] set [CAT_NBR] = replace([CAT_NBR], ' ', '')");
                progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - setting art_id = record_id");
                // art_id becomes the last six characters of '00000' plus record_id. Record_id 42
                // gives "0000042", and the rightmost six characters are "000042"; record_id
                // 1234567 gives "234567".
                ads.ExecuteSql(@"update [artifact] set [art_id] = right('00000' + CAST([record_id] as varchar), 6)");
            }

            progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - ensuring unique archaeology numbers");

            // Tables are made unique from the top of the hierarchy down: site, master context,
            // context, artifact, then arcobjects.
            EntitiesInfo.UniquifyAllRecords(directory, EntityTableNames.Site, upgradeMessages);

            EntitiesInfo.UniquifyAllRecords(directory, EntityTableNames.Mstrcxt, upgradeMessages);

            EntitiesInfo.UniquifyAllRecords(directory, EntityTableNames.Context, upgradeMessages);

            EntitiesInfo.UniquifyAllRecords(directory, EntityTableNames.Artifact, upgradeMessages);

            EntitiesInfo.UniquifyAllRecords(directory, EntityTableNames.Arcobjects, upgradeMessages);

            // The table is emptied first, so every relationship below is freshly created and none
            // are left from earlier runs.
            ads.ExecuteSql("truncate table ArcheologyRelationships");

            AddArchaeologyRelationshipRecords(directory, EntityTableNames.Artifact, upgradeMessages, initialProgressDescription);

            AddArchaeologyRelationshipRecords(directory, EntityTableNames.Context, upgradeMessages, initialProgressDescription);

            AddArchaeologyRelationshipRecords(directory, EntityTableNames.Mstrcxt, upgradeMessages, initialProgressDescription);

            return true;

        }


        /// <summary>
        /// Links one artifact to each arcobjects record listed in its cat_nbrs. It first looks for
        /// the site plus catalogue number, then for the catalogue number alone. It records what it
        /// cannot match or what crosses sites in upgradeMessages, and brings the arcobjects master,
        /// context and empty site into line with the artifact's values.
        /// </summary>
        private void AddArtifactArcobjectsRelationships(DataDirectoryInfo directory, EntityTableNames tableName, ArrayList upgradeMessages, EntitiesInfo entities, string fullNumber)
        {

            // Empty parts of the split are skipped just below.
            string[] arcobjectsNumbers = RedString.Split(((ArtifactData)entities.MasterEntity).s_Cat_nbrs, " --");

            foreach (string arcobjectsNumber in arcobjectsNumbers)
            {

                if (RedString.Empty(arcobjectsNumber))
                {

                    continue;

                }

                string workingCatNbr = arcobjectsNumber;

                Hashtable newData = new Hashtable();

                int arcobjectsRecordId = -1;

                string site = ((ArtifactData)entities.MasterEntity).s_Site.Trim();

                string master = ((ArtifactData)entities.MasterEntity).s_Master.Trim();

                string context = ((ArtifactData)entities.MasterEntity).s_Context.Trim();

                // A POPLAR_FOREST number without a dash is qualified by the artifact's context
                // plus its last four characters. Context "C12" with "000123" gives "C12-0123";
                // "55" gives "C12-55".
                if (directory.CustomCollectionSubStyle == "POPLAR_FOREST" &&
                    !arcobjectsNumber.Contains("-"))
                {

                    workingCatNbr =
                        context + "-" +
                        (arcobjectsNumber.Length > 4 ?
                            arcobjectsNumber.Substring(arcobjectsNumber.Length - 4) :
                            arcobjectsNumber);

                }

                ArcobjectsEntities arcobjectsEntities = new ArcobjectsEntities();

                arcobjectsEntities.ConnectionString = directory.ConnectionStrings[EntityTableNames.Arcobjects.ToString()];

                arcobjectsEntities.AddRequiredResultColumns(false);

                foreach (string primaryKeyColumnName in arcobjectsEntities.ReadablePrimaryKeyColumnArray)
                {

                    arcobjectsEntities.MasterEntity.Query.AddResultColumn(primaryKeyColumnName);

                }

                // Master and context are loaded with the record so s_Master and s_Context can be
                // compared further down.
                arcobjectsEntities.MasterEntity.Query.AddResultColumn("master");

                arcobjectsEntities.MasterEntity.Query.AddResultColumn("context");

                if (arcobjectsEntities.LoadByReadableKeyArray(new object[] { site, workingCatNbr }))
                {

                    arcobjectsRecordId = (int)arcobjectsEntities.PrimaryKeyValue;

                }
                else
                {

                    // no arcobjects for the entity's site & cat_nbr combination... try to find a record for the cat_nbr

                    arcobjectsEntities = new ArcobjectsEntities();

                    arcobjectsEntities.ConnectionString = directory.ConnectionStrings[EntityTableNames.Arcobjects.ToString()];

                    arcobjectsEntities.AddRequiredResultColumns(false);

                    foreach (string primaryKeyColumnName in arcobjectsEntities.ReadablePrimaryKeyColumnArray)
                    {

                        arcobjectsEntities.MasterEntity.Query.AddResultColumn(primaryKeyColumnName);

                    }

                    arcobjectsEntities.MasterEntity.Query.AddResultColumn("master");

                    arcobjectsEntities.MasterEntity.Query.AddResultColumn("context");

                    if (arcobjectsEntities.LoadByAlternateKeyArray(
                            new string[] { "cat_nbr" },
                            new object[] { workingCatNbr }))
                    {

                        arcobjectsRecordId = (int)arcobjectsEntities.PrimaryKeyValue;

                        // An arcobjects record found by catalogue number alone that already has a
                        // site is linked but logged. One with no site gets the artifact's site
                        // queued in newData.
                        if (!RedString.Empty(arcobjectsEntities.ArcobjectsEntity.s_Site))
                        {

                            upgradeMessages.Add(
                                new LogMessageInfo(
                                    LogSeverity.Medium,
                                    "arcobjects" +
                                    " record " +
                                    arcobjectsRecordId +
                                    " - " +
                                    arcobjectsEntities.GetCaptionSummary(arcobjectsEntities.MasterEntity.GetCurrentDataRow()) +
                                    " - " +
                                    "is being related to an artifact" +
                                    " - " +
                                    fullNumber +
                                    " - " +
                                    "from a different site" +
                                    ": " +
                                    site
                                    ));

                        }
                        else
                        {

                            EntityValueInfo siteEntityValue =
                                new EntityValueInfo(
                                    EntityTableNames.Arcobjects.ToString(),
                                    "site",
                                    site);

                            newData[siteEntityValue.Key] = siteEntityValue;

                        }

                    }
                    else
                    {

                        upgradeMessages.Add(
                          new LogMessageInfo(
                              LogSeverity.Medium,
                              "No arcobjects record found like " +
                              "'" + site + "~" + workingCatNbr + "'" +
                              " to relate to artifact " +
                              "'" + fullNumber + "'" +
                              "."
                              ));

                        // Without any match there is no record id to link, so this catalogue
                        // number is skipped after logging.
                        continue;

                    }

                }

                // The comparison is a substring test that ignores case. When the artifact's master
                // is not already part of the arcobjects master, a ReplaceParts value is queued for
                // it.
                if (!arcobjectsEntities.ArcobjectsEntity.s_Master.ToLower().Contains(master.ToLower()))
                {

                    SpecialEntityValueInfo newSpecialDataMaster =
                        new SpecialEntityValueInfo(
                            EntityTableNames.Arcobjects.ToString(),
                            "master",
                            master);

                    newSpecialDataMaster.ValueAction = SpecialEntityValueInfo.ValueActions.ReplaceParts;

                    newData[newSpecialDataMaster.Key] = newSpecialDataMaster;

                }

                if (!arcobjectsEntities.ArcobjectsEntity.s_Context.ToLower().Contains(context.ToLower()))
                {

                    SpecialEntityValueInfo newSpecialDataContext =
                       new SpecialEntityValueInfo(
                           EntityTableNames.Arcobjects.ToString(),
                           "context",
                           context);


                    newSpecialDataContext.ValueAction = SpecialEntityValueInfo.ValueActions.ReplaceParts;

                    newData[newSpecialDataContext.Key] = newSpecialDataContext;

                }

                // FastUpdate is called only when a site, master or context change was queued;
                // otherwise the record is left as is.
                if (newData.Count > 0)
                {

                    EntitiesInfo.FastUpdate(
                        directory,
                        RedSecurity.CurrentIdentity.Name,
                        EntityTableNames.Arcobjects,
                        new int[] { arcobjectsRecordId },
                        newData,
                        false,
                        false,
                        true);


                }

                // The arcobjects record is saved as the parent and the artifact as the child.
                ArcheologyRelationshipsData.AddAndSaveRelationship(
                     directory,
                     EntityTableNames.Arcobjects.ToString(),
                     arcobjectsRecordId,
                     EntityTableNames.Artifact.ToString(),
                     (int)entities.PrimaryKeyValue,
                     true);

            }

        }


        /// <summary>
        /// Loads every record of tableName in readable-key order and saves a relationship from each
        /// record to its archaeology parent, found or created by ArcheologyCommonTools. Artifacts
        /// are also linked to their arcobjects records first. Progress is updated every ten
        /// records.
        /// </summary>
        public void AddArchaeologyRelationshipRecords(DataDirectoryInfo directory, EntityTableNames tableName, ArrayList upgradeMessages, string initialProgressDescription)
        {

            progressInfo.Description = Language.Language.TranslateMessage("[" + initialProgressDescription + "] - " + tableName.ToString() + " - loading");

            EntitiesInfo details = EntitiesInfoFactory.CreateEntitiesInfo(tableName);

            details.ConnectionString = directory.ConnectionStrings[details.MasterEntityTableName];

            details.AddRequiredResultColumns(false);

            foreach (string primaryKeyColumnName in details.ReadablePrimaryKeyColumnArray)
            {

                details.MasterEntity.Query.AddResultColumn(primaryKeyColumnName);

                details.MasterEntity.Query.AddOrderBy(primaryKeyColumnName, MyGeneration.dOOdads.WhereParameter.Dir.ASC);

            }

            // master is needed for artifact and context rows, and cat_nbrs for artifacts, because
            // AddArtifactArcobjectsRelationships reads both from the loaded row.
            if (tableName == EntityTableNames.Artifact ||
                tableName == EntityTableNames.Context)
            {

                details.MasterEntity.Query.AddResultColumn("master");

            }

            if (tableName == EntityTableNames.Artifact)
            {

                details.MasterEntity.Query.AddResultColumn("cat_nbrs");

            }

            // Site and master-context rows also load their sub-record flag column.
            if (tableName == EntityTableNames.Site)
            {

                details.MasterEntity.Query.AddResultColumn(SiteData.IsSubRecordColumn);

            }

            if (tableName == EntityTableNames.Mstrcxt)
            {

                details.MasterEntity.Query.AddResultColumn(MstrcxtData.IsSubRecordColumn);

            }

            int count = 0;

            if (details.MasterEntity.Query.Load())
            {
                do
                {

                    // The text updates on counts 0, 10, 20..., showing "1 of N", "11 of N" and so
                    // on.
                    if (count % 10 == 0)
                    {

                        progressInfo.Description =
                            Language.Language.TranslateMessage(
                                "[" + initialProgressDescription + "] - " +
                                tableName.ToString() + " - " +
                                (count + 1).ToString() +
                                " of " + " " +
                                details.MasterEntity.RowCount);

                    }

                    // The caption summary serves as the record's full number in log messages.
                    string captionSummary = details.GetCaptionSummary(details.MasterEntity.GetCurrentDataRow());

                    if (tableName == EntityTableNames.Artifact)
                    {

                        AddArtifactArcobjectsRelationships(
                            directory,
                            tableName,
                            upgradeMessages,
                            details,
                            captionSummary);

                    }

                    EntityTableNames parentTableName;

                    int parentRecordId;

                    // The parent's table and id come back through the out parameters and become
                    // the parent side of the relationship saved below.
                    ArcheologyCommonTools.GetOrCreateArchaeologyParent(directory, details, captionSummary, upgradeMessages, out parentTableName, out parentRecordId);

                    ArcheologyRelationshipsData.AddAndSaveRelationship(
                        directory,
                        parentTableName.ToString(),
                        parentRecordId,
                        tableName.ToString(),
                        (int)details.PrimaryKeyValue,
                        true);

                    // The loop runs while MoveNext finds another row; if Load returns false, no
                    // row is processed.
                    count++;

                }
                while (details.MasterEntity.MoveNext());
            }
        }
    }
}
