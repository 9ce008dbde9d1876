/*
 * Builds the list of legacy FoxPro data directories for a client upgrade and carries out the
 * per-step import and SQL work of that upgrade. LoadVisualDirectoryMetadata reads the coldef,
 * libdef and archdef tables under the Dbf folder and adds one metadata row per recognised
 * directory. It also records each row's folder in SystemOptions, which the sharing checks and the
 * import-controller factories later read back through GetVisualDirName. The private step methods
 * take the current directory and table from upgradeStateInfo, build a FoxProDataImportController
 * and append to upgradeMessages. SQL synchronization and patch scripts are split on GO lines and
 * run against the destination directory's connection.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class ClientUpgrade {
		/// <summary>
		/// Each AddNew is followed by SetVisualDirName on visualDirectoryMetadata.Name, so the
		/// folder mapping is keyed by the metadata's current Name after the add. The Common
		/// directory is added first and maps to ..\Dbf. The ACP management-reports entry is added
		/// only under the Archives customization, and only when an ACP folder exists under
		/// VisualServerRootPath.
		/// </summary>
		public static DatabaseMetadata LoadVisualDirectoryMetadata () {
			DatabaseMetadata visualDirectoryMetadata = new DatabaseMetadata ();
			visualDirectoryMetadata.AddNew (ModulesRegistration.CommonDirectoryName,
				"system directory", ECollectionStyle.Common,
				"Undefined", DatabaseStatus.Updating, "FoxPro", "");
			SystemOptions.Instance.SetVisualDirName (
			    visualDirectoryMetadata.Name, @"..\Dbf");
			if (Customization.Instance.CustomizationType == CustomizationType.Archives &&
			    Directory.Exists(Path.Combine(SystemOptions.Instance.VisualServerRootPath, "ACP"))) {
				visualDirectoryMetadata.AddNew ("ACP",
				    "Management Reports", ECollectionStyle.ManagementReports,
				    "Undefined", DatabaseStatus.Updating, "FoxPro", "");
				SystemOptions.Instance.SetVisualDirName (
				    visualDirectoryMetadata.Name, @"..\ACP");
			}

			// process coldef
			{
				// coldef, libdef and archdef are read the same way. Each row gives Lib_name (the
				// metadata name), Dir_name (a folder relative to the Dbf folder) and Head_ing (the
				// caption), and GetCollectionStyleInfo classifies the resolved folder. A row whose
				// folder comes back Unknown is skipped.
				Alvavik.UpgradeTables.TableInterface visualTable = new Alvavik.UpgradeTables.TableInterface (Path.Combine (
					SystemOptions.Instance.VisualServerRootPath, "Dbf"),
					"coldef");
				System.Data.DataTable visualMetadata = visualTable.SelectAll ();
				int visMetaRowCount = visualMetadata.DefaultView.Count;

				if (visMetaRowCount != 0) {
					// The row count on DefaultView is only a guard; the loop walks the underlying
					// Table.Rows, so a row filter on the view would not narrow it.
					foreach (System.Data.DataRow visRow in visualMetadata.DefaultView.Table.Rows) {
						ECollectionStyle collectionStyle = ECollectionStyle.Unknown;
						string collection = "Undefined";
						string dirName, libName, heading;
						libName = visRow ["Lib_name"].ToString().Trim();
						dirName = visRow ["Dir_name"].ToString().Trim();
						heading = visRow ["Head_ing"].ToString().Trim();
						// Path.GetFullPath collapses the relative part: with a root of C:\V and a
						// Dir_name of ..\Lib1, the folder classified is C:\V\Lib1.
						RestoreDataController.GetCollectionStyleInfo (Path.GetFullPath (Path.Combine (Path.Combine (
							SystemOptions.Instance.VisualServerRootPath, "Dbf"), dirName)), out collectionStyle, out collection);
						if (collectionStyle != ECollectionStyle.Unknown) {
							visualDirectoryMetadata.AddNew (libName,
								heading, collectionStyle,
								collection, DatabaseStatus.Updating, "FoxPro", "");
							// The stored folder is the raw Dir_name, not the resolved path.
							// IsDbfSharingUsed and NewFoxProDataImportController later strip
							// everything up to the first backslash from it.
							SystemOptions.Instance.SetVisualDirName (
							    visualDirectoryMetadata.Name, dirName);
						}
					}
				}
			}

            // Processing libdef
			{
				Alvavik.UpgradeTables.TableInterface visualTable = new Alvavik.UpgradeTables.TableInterface (Path.Combine (
					SystemOptions.Instance.VisualServerRootPath, "Dbf"),
					"libdef");
				System.Data.DataTable visualMetadata = visualTable.SelectAll ();
				int visMetaRowCount = visualMetadata.DefaultView.Count;

				if (visMetaRowCount != 0) {
					foreach (System.Data.DataRow visRow in visualMetadata.DefaultView.Table.Rows) {
						ECollectionStyle collectionStyle = ECollectionStyle.Unknown;
						string collection = "Undefined";
						string dirName, libName, heading;
						libName = visRow ["Lib_name"].ToString().Trim();
						dirName = visRow ["Dir_name"].ToString().Trim();
						heading = visRow ["Head_ing"].ToString().Trim();
						RestoreDataController.GetCollectionStyleInfo (Path.GetFullPath (Path.Combine (Path.Combine (
							SystemOptions.Instance.VisualServerRootPath, "Dbf"), dirName)), out collectionStyle, out collection);
						// Only libdef rows get this fallback. Under the Archives customization, a
						// folder that GetCollectionStyleInfo cannot classify is typed by its
						// Scrn_no instead, so it is still added. Example: Scrn_no 4 gives
						// OralHistoriesLibrary, 1 gives ManuscriptsAndArchivesLibrary, and any
						// other number gives GeneralLibrary.
						if (Customization.Instance.CustomizationType == CustomizationType.Archives && 
						    collectionStyle == ECollectionStyle.Unknown) {
							switch (Convert.ToInt32 (visRow["Scrn_no"])) {
							    case 1:
									collectionStyle = ECollectionStyle.ManuscriptsAndArchivesLibrary;
									break;
							    case 4:
									collectionStyle = ECollectionStyle.OralHistoriesLibrary;
									break;
							    default:
							    collectionStyle = ECollectionStyle.GeneralLibrary;
									break;
							}
						}
						if (collectionStyle != ECollectionStyle.Unknown) {
							visualDirectoryMetadata.AddNew (libName,
								heading, collectionStyle,
								collection, DatabaseStatus.Updating, "FoxPro", "");
							SystemOptions.Instance.SetVisualDirName (
							    visualDirectoryMetadata.Name, dirName);
						}
					}
				}
			}

            // Processing archdef
			{
				Alvavik.UpgradeTables.TableInterface visualTable = new Alvavik.UpgradeTables.TableInterface (Path.Combine (
					SystemOptions.Instance.VisualServerRootPath, "Dbf"),
					"archdef");
				System.Data.DataTable visualMetadata = visualTable.SelectAll ();
				int visMetaRowCount = visualMetadata.DefaultView.Count;

				if (visMetaRowCount != 0) {
					foreach (System.Data.DataRow visRow in visualMetadata.DefaultView.Table.Rows) {
						ECollectionStyle collectionStyle = ECollectionStyle.Unknown;
						string collection = "Undefined";
						string dirName, libName, heading;
						libName = visRow ["Lib_name"].ToString().Trim();
						dirName = visRow ["Dir_name"].ToString().Trim();
						heading = visRow ["Head_ing"].ToString().Trim();
						RestoreDataController.GetCollectionStyleInfo (Path.GetFullPath (Path.Combine (Path.Combine (
							SystemOptions.Instance.VisualServerRootPath, "Dbf"), dirName)), out collectionStyle, out collection);
						if (collectionStyle != ECollectionStyle.Unknown) {
							visualDirectoryMetadata.AddNew (libName,
								heading, collectionStyle,
								collection, DatabaseStatus.Updating, "FoxPro", "");
							SystemOptions.Instance.SetVisualDirName (
							    visualDirectoryMetadata.Name, dirName);
						}
					}
				}
			}

			// Persists the folder mappings gathered so far; the sharing check below reads them
			// back through GetVisualDirName.
			SystemOptions.Save();
			
			// If any directory takes one of its master tables or tblfile from the shared Dbf
			// folder, an extra Shared entry named SharedDirectoryName is added, mapped to ..\Dbf,
			// and the options are saved again.
			if (IsDbfSharingUsed(visualDirectoryMetadata)) {
				ECollectionStyle collectionStyle = ECollectionStyle.Shared;
				string collection = "Undefined";
				string dirName = ClientUpgrade.SharedDirectoryName;
				string libName = @"..\Dbf";
				string heading = "Shared Data";
				visualDirectoryMetadata.AddNew(dirName,
				heading, collectionStyle, collection, DatabaseStatus.Updating, "FoxPro", "");
				SystemOptions.Instance.SetVisualDirName(
				visualDirectoryMetadata.Name, libName);
				SystemOptions.Save();
			}


			return visualDirectoryMetadata;
		}
		
		/// <summary>
		/// Returns true as soon as any directory uses shared Dbf data. Each row is made current
		/// with MoveToDataRow, so that CollectionStyleEnum and the two-argument overload, which
		/// reads Name and Category, see that row. The tables checked are the PossibleMasterTables
		/// of the SystemMetadata entry for GetPretendDirectory of the row's style, plus tblfile. A
		/// style with no entry is skipped.
		/// </summary>
		private static bool IsDbfSharingUsed (DatabaseMetadata visualDirectories) {
			for (int i = 0; i < visualDirectories.DefaultView.Count; i++) {
				visualDirectories.MoveToDataRow (visualDirectories.DefaultView[i].Row);
				DataDirectoryInfo directoryInfo =
					SystemMetadata.Instance[GetPretendDirectory(visualDirectories.CollectionStyleEnum)];
				if (directoryInfo != null) {
					foreach (EntityTableNames tableName in directoryInfo.PossibleMasterTables) {
						if (IsDbfSharingUsed (visualDirectories, tableName.ToString())) {
							return true;
						}
					}
					if (IsDbfSharingUsed (visualDirectories, "tblfile")) {
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Decides whether one table of the current directory is taken from the shared Dbf folder.
		/// Only the listed table names can count; any other name returns false. The
		/// archive-specific group is never shared for a directory whose Category is Archives; for
		/// any other category it goes on to the common check.
		/// </summary>
		private static bool IsDbfSharingUsed (DatabaseMetadata visualDirectory, string tableName) {
			switch (tableName.ToLower()) {
				// Archives
				case "conserv":
				case "exhibt":
				case "oloanf":
				case "oloant":
				case "maint":
				case "site":
				case "gena":
				case "genb":
				case "deac":
					if (visualDirectory.Category == "Archives") {
						return false;
				    }
                    // goto case carries the archive-specific group into the shared-table check
                    // below, since C# does not let a non-empty case fall through.
                    goto case "access";
                case "access":
				case "artist":
				case "patron":
				case "restrict":
				case "tblfile":
				    string visualServerRootPath = SystemOptions.Instance.VisualServerRootPath;
				    string myLib = SystemOptions.Instance.GetVisualDirName (visualDirectory.Name);
				    // Drops everything up to and including the first backslash of the stored
				    // folder, so ..\ACP becomes ACP. A value with no backslash gives IndexOf -1,
				    // and the whole string is kept.
				    string myLibList = myLib.Substring (myLib.IndexOf("\\") + 1);
					string myFolder = Path.Combine(visualServerRootPath, myLibList);
				    string ruleFile = Path.Combine(myFolder, tableName + ".rdr");
				    // A .rdr redirect file decides the answer on its own. Only its first line is
				    // read, and the table counts as shared when that line contains \dbf in any
				    // case. With a redirect file present, the .dbf checks below are not reached.
				    if (File.Exists(ruleFile)) {
				        StreamReader reader = new StreamReader(ruleFile);
				        string contents = reader.ReadLine().ToLower();
				        reader.Close();
				        if (contents.IndexOf(@"\dbf") > -1) {
				            return true;
						}
				        return false;
				    }
				    // Without a redirect, the table counts as shared only when the directory has
				    // no .dbf copy of its own but the root dbf folder has one with at least one
				    // row. The row count comes from a count(*) query whose result column is read
				    // as Cnt.
				    string fileName = Path.Combine(myFolder, tableName + ".dbf");
				    if (!File.Exists(fileName)) {
				        string tablefile =
				            Path.Combine(Path.Combine(visualServerRootPath, "dbf"), tableName + ".dbf");
				        if (File.Exists(tablefile)) {
                            Alvavik.UpgradeTables.TableInterface table =
				                new Alvavik.UpgradeTables.TableInterface(
				                    Path.Combine(visualServerRootPath, "dbf"), tableName);
				            System.Data.DataTable dataSet =
				                table.Select("select count(*) from " + tableName);
				            if (dataSet.DefaultView.Count > 0) {
			                    if (Convert.ToInt32(dataSet.DefaultView[0]["Cnt"]) > 0) {
				                    return true;
				                }
				            }
				        }
				    }
                    // A local copy, a missing shared copy or an empty shared table all end here
                    // and return false.
                    break;
			}
			return false;
		}
		
		/// <summary>
		/// Builds an import controller that reads the legacy tables of one visual directory and
		/// writes into another directory that must already exist in SystemMetadata. The source
		/// folder comes from the stored mapping and is taken relative to TempVisualRootPath. It
		/// must exist; each missing piece throws.
		/// </summary>
		private FoxProDataImportController NewFoxProDataImportController (string sourceDirectoryName, string destinationDirectoryName) {
			if (!FindVisualDirectory(sourceDirectoryName)) {
				throw new Exception("Could not locate visual directory for " + sourceDirectoryName);
			}
			DataDirectoryInfo destinationDirectoryInfo = SystemMetadata.Instance[destinationDirectoryName];
			if (destinationDirectoryInfo == null) {
				throw new Exception("No supposedly newly created directory for " + destinationDirectoryName);
			}
			string myLib = SystemOptions.Instance.GetVisualDirName (sourceDirectoryName);
			string myLibList = myLib.Substring (myLib.IndexOf("\\") + 1);
			string sourceDir = Path.Combine (TempVisualRootPath, myLibList);
			if(!Directory.Exists(sourceDir))
				throw new Exception("Directory not found: " + sourceDir);
			return new FoxProDataImportController (sourceDir, destinationDirectoryInfo);
		}
		
		/// <summary>
		/// Works like the two-argument form with source and destination sharing one name, with two
		/// differences. A set DestinationDirectory replaces the looked-up destination, and the
		/// source folder's existence is not checked here.
		/// </summary>
		private FoxProDataImportController NewFoxProDataImportController (string directoryName) {
			if (!FindVisualDirectory(directoryName)) {
				throw new Exception("Could not locate visual directory for " + directoryName);
			}
			DataDirectoryInfo destinationDirectoryInfo = SystemMetadata.Instance[directoryName];
			if (DestinationDirectory != null) {
				destinationDirectoryInfo = DestinationDirectory;
			}
			if (destinationDirectoryInfo == null) {
				throw new Exception("No supposedly newly created directory for " + directoryName);
			}
			string myLib = SystemOptions.Instance.GetVisualDirName (directoryName);
			string myLibList = myLib.Substring (myLib.IndexOf("\\") + 1);
			string sourceDir = Path.Combine (TempVisualRootPath, myLibList);
			return new FoxProDataImportController (sourceDir, destinationDirectoryInfo);
		}
		
		/// <summary>
		/// Imports the table named in upgradeStateInfo into its directory. supplementalDataToAdd is
		/// filled here as an out value and later passed by ref to ImportSupplementals, so the two
		/// steps share that field.
		/// </summary>
		private bool ImportRecords () {
			FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			if (foxProDataImportController.TableCanBeIgnored (upgradeStateInfo.TableName, upgradeMessages)) {
				return true;
			}
			// cmryear is read from the visual directory named dbf rather than from the current
			// one, while still being written into the current directory.
			if (upgradeStateInfo.TableName.ToLower() == "cmryear") {
			    foxProDataImportController = NewFoxProDataImportController("dbf", upgradeStateInfo.DirectoryName);
			}
			foxProDataImportController.ImportTable (upgradeStateInfo.TableName, upgradeMessages, progressInfo, out supplementalDataToAdd);
			// After the import, a table that the legacy directory took from the shared Dbf folder
			// is pointed at the SharedDirectoryName database, unless this destination is itself
			// the Shared directory. The sharing check reads whatever row is current in
			// visualDirectories.
			if (foxProDataImportController.DestinationDirectoryInfo.CollectionStyle != ECollectionStyle.Shared &&
			    IsDbfSharingUsed (visualDirectories, upgradeStateInfo.TableName)) {
				TableSharing.UpdateTableSharing (foxProDataImportController.DestinationDirectoryInfo.ConnectionString,
					upgradeStateInfo.TableName, ClientUpgrade.SharedDirectoryName);
			}
			return true;
		}
		
		private bool ImportSupplementals () {
			FoxProDataImportController importController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			if (importController.TableCanBeIgnored (upgradeStateInfo.TableName, upgradeMessages)) {
				return true;
			}
			// The site table is imported as supplemental data only into GeneralMuseum directories;
			// for any other style the step is treated as done.
			if (importController.DestinationDirectoryInfo.CollectionStyle != ECollectionStyle.GeneralMuseum &&
				upgradeStateInfo.TableName.ToLower() == "site") {
				return true;
			}
			importController.ImportSupplementals (upgradeStateInfo.TableName, upgradeMessages, progressInfo, ref supplementalDataToAdd);
			return true;
		}
		
		/// <summary>
		/// Unlike the table steps, the MARC and checkout imports have no TableCanBeIgnored check
		/// and do not use upgradeStateInfo.TableName.
		/// </summary>
		private bool ImportMarcRecords () {
			FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			foxProDataImportController.ImportMarcRecords (upgradeMessages, progressInfo);
			return true;
		}
		
		private bool ImportCheckoutRecords () {
			FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			foxProDataImportController.ImportCheckoutRecords (upgradeMessages, progressInfo);
			return true;
		}
		
		private bool ImportTagSets () {
			FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			if (foxProDataImportController.TableCanBeIgnored (upgradeStateInfo.TableName, upgradeMessages)) {
				return true;
			}
			foxProDataImportController.ImportTagSets (upgradeStateInfo.TableName, upgradeMessages, progressInfo);
			return true;
		}
		
		/// <summary>
		/// Stamps the destination directory with toVersion. Both the directory and the version must
		/// be known, or the step throws, naming the upgrade in the message.
		/// </summary>
		private bool UpdateDatabaseVersionNumber () {
			DataDirectoryInfo destinationDirectoryInfo = SystemMetadata.Instance[upgradeStateInfo.DirectoryName];
			if (destinationDirectoryInfo == null) {
				throw new Exception("No directory for " + upgradeStateInfo.DirectoryName);
			}
			if (toVersion == null) {
				throw new Exception("No database version could be determined from " +  upgrade.s_Name);
			}
			destinationDirectoryInfo.SetAndSaveAlvavikVersion(toVersion);
			return true;
		}
		
		/// <summary>
		/// Adds supplemental entries for every available directory whose style is one of the four
		/// library styles. Other styles, and directories in any other status, are left alone.
		/// </summary>
		private bool PopulateLibtypRecords () {
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesSortedList.Values) {
				if (directoryInfo.DatabaseStatus == DatabaseStatus.Available) {
					if (directoryInfo.CollectionStyle == ECollectionStyle.PhotoLibrary ||
					    directoryInfo.CollectionStyle == ECollectionStyle.VideoLibrary ||
					    directoryInfo.CollectionStyle == ECollectionStyle.GeneralLibrary ||
					    directoryInfo.CollectionStyle == ECollectionStyle.OralHistoriesLibrary) {
						    SupplementalMetadata source = new SupplementalMetadata();
					        source.AddEntriesforNewDirectory (directoryInfo);
                    }
				}
			}
			return true;
		}
		
		/// <summary>
		/// Renumbers image_seq so that each image_key's rows run 0, 1, 2 and so on in their
		/// existing sequence order. Example: rows for one key with sequences 1, 2, 5 become 0, 1,
		/// 2; all three count as changes and one as a change to zero. The sentinel start key makes
		/// the first row open a new group. Save runs even when no rows were loaded.
		/// </summary>
		private bool FixImageSequenceNumbers () {
			Alvavik.BusinessHybrid.Imaging.ImagingData imgData = new Alvavik.BusinessHybrid.Imaging.ImagingData();
			imgData.Query.AddOrderBy("image_key", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			imgData.Query.AddOrderBy("image_seq", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			imgData.Query.Load();
			int change = 0;
			int zero = 0;
			if (imgData.RowCount > 0) {
				imgData.Rewind();
				string prevIK = "not the ImageKey";
				int thisIS = 0;
				do {
					if (prevIK == imgData.s_Image_key) {
						thisIS++;
					} else {
						prevIK = imgData.s_Image_key;
						thisIS = 0;
					}
					if (imgData.Image_seq != thisIS) {
						imgData.Image_seq = thisIS;
						change ++;
						if (thisIS == 0) {
							zero ++;
						}
					}
				} while (imgData.MoveNext()) ;
			}
			imgData.Save();
			// The counts are logged as an Info message whether or not anything changed.
			string font = change + " image sequences were changed, " + zero + " to zero.";
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Info, font));
			return true;
		}

		/// <summary>
		/// A set DestinationDirectory overrides the directory named in upgradeStateInfo; the two
		/// Synchronize wrappers below follow the same rule.
		/// </summary>
		private bool ExecuteScript (string fileName) {
			if (DestinationDirectory != null) {
				return ExecuteScript (fileName, DestinationDirectory.Name);
			}
			return ExecuteScript (fileName, upgradeStateInfo.DirectoryName);
		}
		
		private bool SynchronizeDatabaseSchemas () {
			if (DestinationDirectory != null) {
				return SynchronizeDatabase (DestinationDirectory.Name, true);
			}
			return SynchronizeDatabase (upgradeStateInfo.DirectoryName, true);
		}
		
		private bool SynchronizeDatabaseData () {
			if (DestinationDirectory != null) {
				return SynchronizeDatabase (DestinationDirectory.Name, false);
			}
			return SynchronizeDatabase (upgradeStateInfo.DirectoryName, false);
		}
		
		/// <summary>
		/// Runs PreSynchronizeDatabase, then only the first synchronization script that exists
		/// among the candidate names from Upgrades, looked up under Upgrade\SQL in ServerRootPath.
		/// Finding none is logged and still returns true; a failing script throws from
		/// ExecuteBatchSqlScriptUpgrade.
		/// </summary>
		private bool SynchronizeDatabase (string directoryName, bool synchronizeSchemas) {
			DataDirectoryInfo destinationDirectoryInfo = SystemMetadata.Instance[directoryName];
			if (destinationDirectoryInfo == null) {
				throw new Exception("No directory for " + directoryName);
			}
			PreSynchronizeDatabase (destinationDirectoryInfo, synchronizeSchemas);
			string[] fileNames;
			if (synchronizeSchemas) {
				fileNames = Upgrades.GetPossibleSchemaSynchronizationFileNames (upgrade.s_Name,
				    destinationDirectoryInfo, ToVersion);
			}
			else {
				fileNames = Upgrades.GetPossibleDataSynchronizationFileNames (upgrade.s_Name,
				    destinationDirectoryInfo, ToVersion);
			}
			foreach (string fileName in fileNames) {
				string filePath = Path.Combine (SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + fileName);
				if (File.Exists (filePath)) {
					string databaseName = ConnectionManipulator.GetDataSource(DatabaseType.Sql, destinationDirectoryInfo); 
					Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabaseSQL2 = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
					administrateDatabaseSQL2.ConnectionString = destinationDirectoryInfo.ConnectionString;
					ExecuteBatchSqlScriptUpgrade (filePath, databaseName, destinationDirectoryInfo.ConnectionString);
					upgradeMessages.Add (new LogMessageInfo (LogSeverity.Info, "Successfully executed " + filePath));
					// After the data update script for 8.8, the SQL Server compatibility level is
					// updated for the database of every available directory. It is also updated
					// for the database named by the UpgradeDatabaseName app setting.
					if (fileName.ToLower().Contains("dataupdateto8.8db"))
					{
						foreach (DataDirectoryInfo info in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
							if (info.DatabaseStatus == DatabaseStatus.Available)
								UpdateSQLServerCompatibilityLevel(ConnectionManipulator.GetDataSource(DatabaseType.Sql, info));
						UpdateSQLServerCompatibilityLevel(System.Configuration.ConfigurationManager.AppSettings["UpgradeDatabaseName"]);
					}

					return true;
				}
			}
			upgradeMessages.Add (new LogMessageInfo (LogSeverity.Info, "No synchronization script found to execute"));
			return true;
		}
		
		/// <summary>
		/// Runs patch scripts whose names are a candidate PatchTo name followed by # and any suffix
		/// with .sql. Each call executes at most one file: the first one that HasPatchUpdateRun has
		/// not recorded for this directory, which UpdatePatchUpdates then records. It returns true
		/// whether or not a file ran.
		/// </summary>
		public bool PatchSQLScript (DataDirectoryInfo directory) {
			string[] patchFileNames = Upgrades.GetPossiblePatchFileNames ("PatchTo", directory, updateVersion);
			foreach (string patchFileName in patchFileNames) {
				string[] patchFiles = Directory.GetFiles (Path.Combine (SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\"), Path.GetFileNameWithoutExtension (patchFileName) + "#*.sql");
				foreach (string filePath in patchFiles) {
					if (File.Exists (filePath) &&
					    !SystemOptions.Instance.HasPatchUpdateRun (Path.GetFileName(filePath), directory.Name)) {
						string databaseName = ConnectionManipulator.GetDataSource(DatabaseType.Sql, directory);
						Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabaseSQL = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
						administrateDatabaseSQL.ConnectionString = directory.ConnectionString;
						ExecuteBatchSqlScriptUpgrade (filePath, databaseName, directory.ConnectionString);
						upgradeMessages.Add (new LogMessageInfo (LogSeverity.Info, "Successfully executed " + filePath));
						SystemOptions.Instance.UpdatePatchUpdates(Path.GetFileName(filePath), directory.Name);
						return true;
					}
				}
			}
			return true;
		}
		
		public void ExecuteBatchSqlScriptUpgrade (string filePath, string databaseName, string connectionString) {
			ExecuteBatchSqlUpgrade (FileIO.FromFile (filePath), databaseName, connectionString);
		}
		
		/// <summary>
		/// Splits the script into batches on lines that read GO after trimming, in any case. Each
		/// batch runs on one connection with the very long command timeout. Whatever follows the
		/// last GO runs after the loop, and any failure stops all remaining batches.
		/// </summary>
		public void ExecuteBatchSqlUpgrade (string sqlCommands, string databaseName, string connectionString) {
			MyGeneration.dOOdads.TransactionMgr.ThreadTransactionMgr();
            var sb = new System.Text.StringBuilder();
			int line = 0;
			string resultLine = null;
			bool begin = false;
			bool ignore = false;
			bool nonrollback = false;
			using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(connectionString)) {
                int timeout = SystemOptions.Instance.SqlCommandTimeoutVeryLong;
				cn.Open();
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("begin transaction",cn);
				try {
					try {
						using (System.IO.StringReader sr = new System.IO.StringReader(sqlCommands)) {
							do {
								resultLine = sr.ReadLine();
								if (resultLine != null) {
									// The begin flag is tracked on the untrimmed line, while the
									// switch compares the trimmed line. An END line with no
									// surrounding spaces has therefore already cleared the flag
									// and is appended like ordinary text.
									if(resultLine.ToLower() == "begin")
										begin = true;
									if(begin && resultLine.ToLower() == "end")
										begin = false;

									// line counts every line read, so an error message names the
									// GO, END or final line at which the failing batch was sent.
									++line;
									switch(resultLine.Trim().ToUpper()) {
                                        case "GO":
                                            if (sb.Length > 0)
                                            {
                                                cmd.CommandText = sb.ToString();
                                                // nonrollback marks a batch containing DROP INDEX;
                                                // if such a batch fails, the catch below neither
                                                // rolls back, logs nor rethrows.
                                                if (cmd.CommandText.IndexOf("DROP INDEX") > -1)
                                                    nonrollback = true;
                                                cmd.CommandTimeout = timeout;
												cmd.ExecuteNonQuery();
                                                sb = new System.Text.StringBuilder();
                                                nonrollback = false;
                                            }
                                            break;
                                        // While the flag is still set, the END line is appended
                                        // and the batch is run at once, without waiting for GO.
                                        case "END":
                                            if (begin)
                                            {
                                                if (sb.Length > 0)
                                                {
                                                    sb.AppendLine(resultLine);
                                                    cmd.CommandText = sb.ToString();
                                                    if (cmd.CommandText.IndexOf("DROP INDEX") > -1)
                                                        nonrollback = true;
                                                    cmd.CommandTimeout = timeout;
                                                    cmd.ExecuteNonQuery();
                                                    begin = false;
                                                    sb = new System.Text.StringBuilder();
                                                    nonrollback = false;
                                                }
                                            }
                                            else
                                                sb.AppendLine(resultLine);
                                            break;
                                        default:
											sb.AppendLine (resultLine);											
											break;
									}
								}
							} while (resultLine != null) ;
							// The tail after the last GO is run here. If it contains INSERT INTO,
							// its failure is logged as a warning about an existing record instead
							// of being thrown.
							if (sb.Length > 0) {
								cmd.CommandText = sb.ToString();
                                if (cmd.CommandText.IndexOf("INSERT INTO") > -1)
							        ignore = true;
                                if (cmd.CommandText.IndexOf("DROP INDEX") > -1)
                                    nonrollback = true;
                                cmd.CommandTimeout = timeout;
								cmd.ExecuteNonQuery();
								begin = false;
							    ignore = false;
                                nonrollback = false;
							}
						}
					}
					catch (Exception excep) {
						// Unless one of the flags is set, the error is wrapped with the line
						// count. A rollback is attempted with its own failure ignored, and the
						// wrapped error is then published and rethrown.
						if (ignore) {
						    upgradeMessages.Add(new LogMessageInfo (LogSeverity.Warning,
								"Ignoring insert of a record already in the table: '"
								+ excep.Message));
						}
						else if (!nonrollback) {
    						Exception exception = new Exception ("Error on line " + line.ToString() + ": " + excep.Message, excep);
    						try {
    							cmd.CommandText = "rollback transaction";
                                cmd.CommandTimeout =  timeout;
								cmd.ExecuteNonQuery();
    						} catch {}
							Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish (exception);
    						throw exception;
						}
					}
				} finally {
					// The connection is closed on every path, including the rethrow above.
					cn.Close();
				}
			}
		}
		
		/// <summary>
		/// Applies only to a schema synchronization of the Common directory to version text 8.10.
		/// It restores the Imaging database from its backup file in the server Data folder. It then
		/// polls TestConnection up to 20 times at 500 ms, about 10 seconds, and goes on whether or
		/// not the connection succeeded.
		/// </summary>
		private void PreSynchronizeDatabase (DataDirectoryInfo directory, bool synchronizeSchemas) {
			if (synchronizeSchemas && directory.CollectionStyle == ECollectionStyle.Common && 
					UpgradeHelperTools.GetVersionText(ToVersion) == "8.10") {
				DataDirectoryInfo dirInfo = new DataDirectoryInfo("", "Imaging", "", "", "Imaging", ECollectionStyle.Unknown, "Undefined", false, SystemFramework.ConnectionStringTools.ImagingConnectionString);
				Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateSQL = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
				string databaseName = ConnectionManipulator.GetDataSource(DatabaseType.Sql, dirInfo); 
				administrateSQL.RestoreDatabase(Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPathForServer, "Data"), "AlvavikModel_Proficio_Imaging.bak"), databaseName, Path.Combine(SystemOptions.Instance.ServerRootPathForServer, "Data"));
				administrateSQL = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
				for (int count = 0; count < 20; count ++) { // up to 10 seconds delay Imaging does not connect at startup
					if (administrateSQL.TestConnection()) {
						break;
					}
					System.Threading.Thread.Sleep(500);
				}
			}
		}
		
		/// <summary>
		/// Static variant that takes the version and message list as arguments and uses the fixed
		/// upgrade name Default Server Update for the file lookup. It skips PreSynchronizeDatabase
		/// and hands the first existing script to AdministrateDatabaseSQL.ExecuteBatchSqlScript
		/// instead of the GO splitter in this class.
		/// </summary>
		public static bool SpecialSynchronizeDatabase (string directoryName, bool synchronizeSchemas, Version toVersion,
		    ArrayList upgradeMessages) {
			DataDirectoryInfo destinationDirectoryInfo = SystemMetadata.Instance[directoryName];
			if (destinationDirectoryInfo == null) {
				throw new Exception("No directory for " + directoryName);
			}
			string[] fileNames;
			if (synchronizeSchemas) {
				fileNames = Upgrades.GetPossibleSchemaSynchronizationFileNames ("Default Server Update",
				    destinationDirectoryInfo, toVersion);
			}
			else {
				fileNames = Upgrades.GetPossibleDataSynchronizationFileNames ("Default Server Update",
				    destinationDirectoryInfo, toVersion);
			}
			foreach (string fileName in fileNames) {
				string filePath = Path.Combine (SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + fileName);
				if (File.Exists (filePath)) {
					string databaseName = ConnectionManipulator.GetDataSource(DatabaseType.Sql, destinationDirectoryInfo);
					Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabaseSQL2 = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
					administrateDatabaseSQL2.ConnectionString = destinationDirectoryInfo.ConnectionString;
					administrateDatabaseSQL2.ExecuteBatchSqlScript(filePath, databaseName);
					upgradeMessages.Add(new LogMessageInfo (LogSeverity.Info,
						"Successfully executed " + filePath));
					return true;
				}
			}
			upgradeMessages.Add (new LogMessageInfo (LogSeverity.Info, "No synchronization script found to execute"));
			return true;
		}
	}
}
