/*
 * Runs single steps of upgrading a client's FoxPro folders into SQL-backed data directories. Each
 * step reads the shared upgradeStateInfo directory and table names and appends its results to
 * upgradeMessages. A helper program writes a users script that is then run on the "Dbf" directory.
 * FoxProInterface output becomes saved-keyword records or an HTML filters report, and .rdr files
 * are turned into table-sharing rows. Report import actions come from ReportImportActionsData by
 * setting its DefaultView RowFilter from general to specific scopes, so later matches override
 * earlier ones.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
 
using MyGeneration;
using DevExpress.XtraReports.UI;
 
 
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIControls;
using Alvavik.SystemFramework;
 
namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class ClientUpgrade
	{
		private void UpdateSQLServerCompatibilityLevel(string databaseName)
		{
			// ConnectionString is not set here, unlike in ExecuteScript, so the command runs on
			// whatever connection a new AdministrateDatabaseSQL starts with.
			AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
			// A null name becomes empty, and single quotes are doubled so a name like O'Neil
			// becomes 'O''Neil' inside the literal.
			administrateDatabase.ExecuteSql("Exec sp_dbcmptlevel '" + (databaseName ?? "").Replace("'", "''") + "', '90'");
		}

		/// <summary>
		/// Loads a script from ServerRootPath\Upgrade\SQL and runs its whole text in one ExecuteSql
		/// call on the named directory's connection. A missing directory or file throws instead of
		/// returning false, so any call that returns gives true.
		/// </summary>
		private bool ExecuteScript(string fileName, string directoryName)
		{
			DataDirectoryInfo destinationDirectory = SystemMetadata.Instance[directoryName];
			if (destinationDirectory == null)
			{
				throw new Exception("No directory for " + directoryName);
			}
			string filePath = Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + fileName);
			if (!File.Exists(filePath))
			{
				throw new Exception("File not found for " + filePath);
			}
			AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
			administrateDatabase.ConnectionString = destinationDirectory.ConnectionString;
			administrateDatabase.ExecuteSql(FileIO.FromFile(filePath));
			return true;
		}

		/// <summary>
		/// Runs GenerateInsertUserScriptProgram with three quoted arguments: directory name, output
		/// path and FoxPro folder. The exit code is not read; ImportUserInfo judges success by
		/// whether the output file exists.
		/// </summary>
		private void GenerateInsertUserScript(string filePath)
		{
			FoxProDataImportController importController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName, "Dbf");
			string foxProFolderPath = importController.FoxProFolderPath;
			// A directory named Dbf, in any letter case, is passed to the helper as "Global";
			// other names pass unchanged.
			string directory = upgradeStateInfo.DirectoryName.ToLower() == "dbf" ? "Global" : upgradeStateInfo.DirectoryName;
			Process process = Process.Start(GenerateInsertUserScriptProgram, "\"" + directory + "\" \"" + filePath + "\" \"" + foxProFolderPath + "\"");
			// The loop polls once a second for up to 20 * 60 = 1200 passes, about twenty minutes.
			for (int i = 0; i < 20 * 60; i++)
			{
				if (process.HasExited) break;
				Thread.Sleep(1000);
			}
			if (!process.HasExited)
			{
				// The process is killed before throwing so the helper does not keep running after
				// the step has failed.
				process.Kill();
				throw new Exception(GenerateInsertUserScriptProgram + " did not finish in a reasonable time.");
			}
		}

		/// <summary>
		/// Only spaces are replaced, e.g. "Main Collection" gives
		/// "Main_Collection_UsersInserts.SQL".
		/// </summary>
		public string GetInsertUsersScriptFileName(string directoryName)
		{
			return directoryName.Replace(" ", "_") + "_UsersInserts.SQL";
		}

		/// <summary>
		/// Produces the users script for the current directory, runs it on the "Dbf" directory
		/// whatever the current directory is, then removes the script and rebuilds encrypted
		/// passwords.
		/// </summary>
		private bool ImportUserInfo()
		{
			string userScriptFileName = GetInsertUsersScriptFileName(upgradeStateInfo.DirectoryName);
			string filePath = Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + userScriptFileName);
			// The old script is deleted first so that, after the helper runs, the file's existence
			// proves this run wrote it.
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
			GenerateInsertUserScript(filePath);
			if (!File.Exists(filePath))
			{
				// Only the Dbf directory requires the script; for any other directory a missing
				// file means there is nothing to import and the step succeeds.
				if (upgradeStateInfo.DirectoryName.ToLower() == "dbf")
				{
					throw new Exception(GenerateInsertUserScriptProgram + " did not create expected output file: " + filePath);
				}
				else
				{
					return true;
				}
			}
			if (ExecuteScript(userScriptFileName, "Dbf"))
			{
				File.Delete(filePath);
				// Passwords are regenerated only after the inserts have run, so the new user rows
				// are included.
				RedSecurity.GenerateDotNetEncryptedPasswords();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Maps a visual field to its field after normalization using NormalizationXrefData, in two
		/// passes over the same DefaultView. Subfield rows only add a warning. The first full-field
		/// row gives the result, or null with warningIsActuallyError set when it points at another
		/// table. With no xref data or no match, visualFieldName comes back unchanged. E.g. table
		/// "objects", field "cat", row to objects.category returns "category".
		/// </summary>
		public static string GetFieldAfterNormalizationXref(DataDirectoryInfo directory, string tableName, 
				string visualFieldName, out bool warningIsActuallyError, out string warningMessage)
		{
			string destinationField = visualFieldName;
			warningIsActuallyError = false;
			warningMessage = "";
			// Initialize must run before Instance is read; each call re-targets the shared
			// singleton to this directory.
			NormalizationXrefData.Initialize(directory);
			if (NormalizationXrefData.Instance != null && NormalizationXrefData.Instance.DefaultView != null)
			{
				string fieldFilter = "SourceTable = '" + tableName + "' and SourceField = '" + visualFieldName + "'";
				string rowFilter = fieldFilter + " and SourceSubfieldIndex <> '-1'";
				// Each filter is ANDed with InitialRowFilter when one exists, so the view's base
				// restriction is kept. The view is left on the last filter set here.
				NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) 
					? rowFilter : NormalizationXrefData.InitialRowFilter + " and " + rowFilter;
				if (NormalizationXrefData.Instance.RowCount > 0) 
				{
					warningMessage = "Ignoring subfield normalizations for visual " + tableName + "." + visualFieldName + ".  ";
				}
				//Now, see if there is a match for a full field mapping (i.e. with the SubfieldIndex = -1)
				rowFilter = fieldFilter + " and SourceSubfieldIndex = '-1'";
				NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) 
					? rowFilter : NormalizationXrefData.InitialRowFilter + " and " + rowFilter;
				if (NormalizationXrefData.Instance.RowCount > 0) 
				{
					DataRowView rowView = NormalizationXrefData.Instance.DefaultView[0];
					// Non-string cells such as DBNull read as empty, so a null destination table
					// fails the table comparison below.
					string translationRule = rowView["TranslationRules"] is string ? (string) rowView["TranslationRules"] : "";
					string destinationTable = rowView["DestinationTable"] is string ? rowView["DestinationTable"].ToString().Trim() : "";
					destinationField = rowView["DestinationField"] is string ? rowView["DestinationField"].ToString().Trim() : "";
					// The comparison ignores case; a mapping into a different table cannot be
					// expressed as a field of this table.
					if (tableName.ToLower() != destinationTable.ToLower())
					{
						warningMessage += "Normalization for visual " + tableName + "." + visualFieldName + " to " 
							+ destinationTable + "." + destinationField + " cannot be used.";
						warningIsActuallyError = true;
						return null;
					}
					else
					{
						if (!RedString.Empty(translationRule))
						{
							// A translation rule only warns; the mapped field is still returned.
							warningMessage += "Normalization for visual " + tableName + "." + visualFieldName 
									+ " unsure because of translation rule:" + translationRule 
									+ ". Mapping to " + tableName + "." + destinationField + " anyway.";
						}
					}
				}
			}
			return destinationField;
		}
		
		/// <summary>
		/// Reads the saved-keyword listing for the current table, one line per keyword file. Each
		/// line is "File:" path, optional ";" and keyword text. Every {field} token is swapped for
		/// the word type of the field after normalization, and each usable file is saved as a
		/// SavedKeywords row by "conversion". Bad lines are logged and skipped; every path out
		/// returns true.
		/// </summary>
		private bool ImportSavedKeywords()
		{
			FoxProDataImportController importController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			if (importController.TableCanBeIgnored(upgradeStateInfo.TableName, upgradeMessages))
				return true;
			FoxProInterface foxProInterface = new FoxProInterface(importController.DestinationDirectoryInfo, null, null);

			// Takes the last path segment, e.g. "C:\data\objects" gives "objects", and looks for
			// the table under VisualRootPath with that folder name.
			string foxProFolderName = importController.FoxProFolderPath.Substring(importController.FoxProFolderPath.LastIndexOf(@"\") + 1);
			string savedKeywordData = foxProInterface.GetSavedKeywords(Path.Combine(Path.Combine(VisualRootPath, foxProFolderName), upgradeStateInfo.TableName));
			if (RedString.Empty(savedKeywordData))
			{
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "No saved keywords found"));
				return true;
			}
			// With NewLine as "\r\n", the first Replace turns "a\r\nb" into "a\r\n\nb" and the
			// second turns it back, while a lone "\r" as in "a\rb" becomes "a\r\nb". Both line
			// endings then split the same way.
			string[] keywordFiles = RedString.Split(savedKeywordData.Replace("\r", Environment.NewLine).Replace("\r\n\n", Environment.NewLine), Environment.NewLine);

			foreach (string keywordFile in keywordFiles)
			{
				if (RedString.Empty(keywordFile)) continue;
				// This line ends the whole step, not just this entry, and is logged as no keywords
				// found.
				if (keywordFile.ToLower().Contains("error: directory not found"))
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "No saved keywords found"));
					return true;
				}
				string keywordText = "";
				string keywordFilePath;
				// E.g. "File:C:\kw\Old Coins.kwd;{CAT} coin" gives path "C:\kw\Old Coins.kwd" and
				// text "{CAT} coin". Without a semicolon the text stays empty.
				int semicolonIndex = keywordFile.IndexOf(";");
				if (semicolonIndex == -1)
				{
					keywordFilePath = keywordFile.Replace("File:", "");
				}
				else
				{
					keywordFilePath = keywordFile.Substring(0, semicolonIndex).Replace("File:", "");
					keywordText = keywordFile.Substring(semicolonIndex + 1);
				}
				if (keywordText.ToUpper().Contains("INVALID KEYWORD FILE"))
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as it is an invalid key word file"));
					continue;
				}
				if (keywordText.ToUpper().Contains("{UNKNOWN"))
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as it contains a word type that could not be referenced: " + keywordText));
					continue;
				}
				bool ignoreFile = false;
				// Each pass finds the first "{", takes the field name up to the next "}", replaces
				// the token and rescans from the start. Any failure sets ignoreFile so the whole
				// file is skipped.
				int tokenStart = keywordText.IndexOf(@"{");
				while (tokenStart != -1)
				{
					int tokenEnd = keywordText.IndexOf(@"}", tokenStart);
					if (tokenEnd == -1)
					{
						//exit the loop
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as it has a '{' without a matching '}': " + keywordText));
						ignoreFile = true;
						break;
					}
					string wordTypeTokenFieldName = keywordText.Substring(tokenStart + 1, tokenEnd - tokenStart - 1);
					bool warningIsActuallyError;
                    string warningMessage;
					// A plain warning is logged and the token is still resolved. Only an
					// error-level result skips the file.
					string normalizedWordTypeTokenFieldName = GetFieldAfterNormalizationXref(importController.DestinationDirectoryInfo, upgradeStateInfo.TableName, wordTypeTokenFieldName, out warningIsActuallyError, out warningMessage);
					if (!RedString.Empty(warningMessage))
					{
						if (warningIsActuallyError)
						{
							upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "'. " + warningMessage));
							ignoreFile = true;
							break;
						}
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Issue in '" + keywordFilePath + "'. " + warningMessage));
					}
					string wordType = null;
					try
					{
						// Any exception while looking up table or field metadata is caught below
						// and skips the file.
						wordType = importController.DestinationDirectoryInfo[upgradeStateInfo.TableName].FieldData[normalizedWordTypeTokenFieldName].DefaultFieldMetadata.WordType;
						if (RedString.Empty(wordType))
						{
							upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as " + normalizedWordTypeTokenFieldName + " (was " + wordTypeTokenFieldName + ") does not have a word type: " + keywordText));
							ignoreFile = true;
							break;
						}
					}
					catch
					{
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as " + normalizedWordTypeTokenFieldName + " (was " + wordTypeTokenFieldName + ") metadata could not be accessed: " + keywordText));
						ignoreFile = true;
						break;
					}
					// Every occurrence of the same token is replaced at once, so "{CAT} or {CAT}"
					// needs only one lookup.
					keywordText = keywordText.Replace(@"{" + wordTypeTokenFieldName + @"}", wordType);
					tokenStart = keywordText.IndexOf(@"{");
				}
				if (ignoreFile) continue;

				// The name is the file name without extension: "C:\kw\Old Coins.kwd" gives "Old
				// Coins". With no backslash, or no dot after it (including no dot at all, -1), the
				// entry is skipped.
				int dirStart = keywordFilePath.LastIndexOf(@"\");
				int suffixStart = keywordFilePath.LastIndexOf(".");
				if (dirStart == -1 || suffixStart < dirStart)
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Ignoring '" + keywordFilePath + "' as name could not be determined.  Keyword text: " + keywordText));
					continue;
				}
				string name = keywordFilePath.Substring(dirStart + 1, suffixStart - dirStart - 1);
				// Each keyword file gets its own entity and Save call, so one failing save does
				// not undo earlier ones.
				SavedKeywordsEntities savedKeywordsEntity = new SavedKeywordsEntities();
				savedKeywordsEntity.ConnectionString = importController.DestinationDirectoryInfo.ConnectionString;
				savedKeywordsEntity.AddNew("conversion");
				savedKeywordsEntity.SavedKeywords.TableName = upgradeStateInfo.TableName;
				savedKeywordsEntity.SavedKeywords.ViewScope = "All";
				savedKeywordsEntity.SavedKeywords.Name = name;
				savedKeywordsEntity.SavedKeywords.Creator = "conversion";
				savedKeywordsEntity.SavedKeywords.DateCreated = DateTime.Now;
				savedKeywordsEntity.SavedKeywords.Modifier = "conversion";
				savedKeywordsEntity.SavedKeywords.DateModified = DateTime.Now;
				AdvancedWordSearchSettings wordSearchSettings = new AdvancedWordSearchSettings();
				wordSearchSettings.WordSearchWords = keywordText;
				savedKeywordsEntity.SavedKeywords.SetKeywordsData(wordSearchSettings);
				savedKeywordsEntity.Save(importController.DestinationDirectoryInfo, false, "conversion");
			}
			return true;
		}
		
		/// <summary>
		/// Fetches the saved filters for the current table from FoxProInterface and writes the text
		/// as an HTML file under Upgrade\Logs named from the directory caption and table. No
		/// filters only logs a message; every path returns true.
		/// </summary>
		private bool GenerateSavedFiltersReport()
		{
			FoxProDataImportController importController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			if (importController.TableCanBeIgnored(upgradeStateInfo.TableName, upgradeMessages))
				return true;
			FoxProInterface foxProInterface = new FoxProInterface(importController.DestinationDirectoryInfo, null, null);

			string foxProFolderName = importController.FoxProFolderPath.Substring(importController.FoxProFolderPath.LastIndexOf(@"\") + 1);
			string savedKeywordData = foxProInterface.GetSavedFilters(Path.Combine(Path.Combine(VisualRootPath, foxProFolderName), upgradeStateInfo.TableName), upgradeStateInfo.TableName);
			if (RedString.Empty(savedKeywordData))
			{
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "No saved filters found"));
				return true;
			}
			string reportOutputPath = Path.Combine(Path.Combine(Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, @"Upgrade\Logs"), "Saved Filters - " + importController.DestinationDirectoryInfo.Caption + " - " + upgradeStateInfo.TableName + @".html");
			FileIO.ToFile(reportOutputPath, savedKeywordData);
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Saved to " + reportOutputPath));
			
			return true;
		}

		/// <summary>
		/// Rebuilds table sharing from the *.rdr files in the FoxPro folder. The first line of each
		/// file is a path whose parent folder names the directory owning the table. Problems are
		/// only logged and the method always returns true.
		/// </summary>
		private bool SetupTableSharing()
		{
			FoxProDataImportController importController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
			DirectoryInfo dirInfo = new DirectoryInfo(importController.FoxProFolderPath);
			FileInfo[] fileInfoArray = dirInfo.GetFiles("*.rdr");
			StreamReader streamReader;
			foreach (FileInfo fileInfo in fileInfoArray)
			{
				streamReader = new StreamReader(fileInfo.FullName);
				string line = streamReader.ReadLine();

				string dbPath = line;
				int lastBSpos = dbPath.LastIndexOf("\\");
				// Takes the second-to-last path segment: "C:\vis\objects\catalog.dbf" gives
				// "objects". With one backslash, "objects\catalog.dbf" also gives "objects".
				int lastBS2pos = dbPath.Substring(0, lastBSpos).LastIndexOf("\\");
				dbPath = dbPath.Substring(lastBS2pos + 1, lastBSpos - lastBS2pos - 1);

				if (RedString.Empty(dbPath))
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Could not parse the directory from '" + line + "' in " + fileInfo.Name));
				}

				bool found = false;
				foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesSortedList.Values)
				{
					// Only directories with a database and a collection style other than All can
					// own a shared table.
					if (directoryInfo.DatabaseStatus == DatabaseStatus.Yes && directoryInfo.CollectionStyle != ECollectionStyle.All)
					{
						string visualDirectory = SystemOptions.Instance.GetVisualDirName(directoryInfo.Name);
						// Drops everything up to the first backslash, e.g. "visual\objects" gives
						// "objects", to compare with dbPath ignoring case.
						string visDirShortened = visualDirectory.Substring(visualDirectory.IndexOf(@"\") + 1);
						if (dbPath.ToLower() == visDirShortened.ToLower())
						{
							// The table is the .rdr file name before the extension with its letter
							// case kept: "Catalog.RDR" gives "Catalog".
							string tableName = fileInfo.Name.Substring(0, fileInfo.Name.ToLower().IndexOf(".rdr"));
							TableSharing.UpdateTableSharing(importController.DestinationDirectoryInfo.ConnectionString, tableName, directoryInfo.Name);
							found = true;
							break;
						}
					}
				}
				if (!found)
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Could not find the '" + dbPath + "' directory specified in " + fileInfo.Name));
				}
			}
			// One customization type also shares parkxref with the dbf directory.
			if (Alvavik.BusinessHybrid.Customization.Instance.CustomizationType == CustomizationType.PastPerfect)
				TableSharing.UpdateTableSharing(importController.DestinationDirectoryInfo.ConnectionString, "parkxref",  "dbf"); 
			// Shares are refreshed after all updates so the directory's in-memory shares match the
			// database before the summary is logged.
			importController.DestinationDirectoryInfo.RefreshTableShares();
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, TableSharing.GetTableSharingSummary(importController.DestinationDirectoryInfo.ConnectionString)));
			return true;
		}

		/// <summary>
		/// rediscov.cfg sits in the custom folder under VisualServerRootPath.
		/// </summary>
		public string RediscovCfgPath => Path.Combine(Path.Combine(SystemOptions.Instance.VisualServerRootPath, "custom"), "rediscov.cfg");

		public bool ReportsStoredGloballyInReportsFolder
		{
			get
			{
				// Reading the property triggers the one-time parse of rediscov.cfg.
				GetRediscovCfgSettings();
				return reportsStoredGloballyInReportsFolder;
			}
		}

		/// <summary>
		/// rediscovCfgRead is set only after a successful read, so a missing file warns again on
		/// every call and the flag keeps its earlier value.
		/// </summary>
		private void GetRediscovCfgSettings()
		{
			if (rediscovCfgRead) return;

			string rediscovConfiguration = FileIO.FromFile(RediscovCfgPath);
			if (rediscovConfiguration == null)
			{
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Could not find rediscov.cfg file: " + RediscovCfgPath));
				return;
			}

			string[] splitList = RedString.Split(rediscovConfiguration, Environment.NewLine);
			foreach (string s in splitList)
			{
				// Lines starting with rpt_loc in any case count. The setting is true when such a
				// line contains "reports" anywhere, and the last such line wins.
				if (s.Length >= 2 && s.ToLower().IndexOf(@"rpt_loc") == 0)
				{
					reportsStoredGloballyInReportsFolder = s.ToLower().Contains("reports");
				}
			}
			rediscovCfgRead = true;
		}

		/// <summary>
		/// With global report storage, actions are loaded for the common directory and only
		/// "Reports" is copied, returning that copy's result. Otherwise each visual directory is
		/// copied with its own actions loaded first, per-directory results are ignored and true is
		/// returned.
		/// </summary>
		private bool CopyUserCreatedReports()
		{
			if (ReportsStoredGloballyInReportsFolder)
			{
				ReportImportActionsData.Initialize(SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName]);
				return CopyUserCreatedReports("Reports");
			}
			// Visual directory metadata is loaded on first use and cached for later calls.
			if (visualDirectories == null)
				visualDirectories = LoadVisualDirectoryMetadata();

			visualDirectories.Rewind();
			// In a do-while, continue jumps to MoveNext, so skipped directories still advance. The
			// body runs once after Rewind before any MoveNext check.
			do
			{
				DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[visualDirectories.Name];
				if (dataDirectoryInfo == null || 
						dataDirectoryInfo.CollectionStyle == ECollectionStyle.All ||
						dataDirectoryInfo.CollectionStyle == ECollectionStyle.URL)
					continue;
				ReportImportActionsData.Initialize(dataDirectoryInfo);
				CopyUserCreatedReports(dataDirectoryInfo.Name);
			}
			while (visualDirectories.MoveNext());
			return true;
		}

		/// <summary>
		/// Starts at PreviewAndCompare with no parameter, then looks up SetDefaultAction rows in
		/// four scopes: every directory and table, the table, the directory, then directory with
		/// table. Each match overwrites the last, so the most specific wins.
		/// </summary>
		private void GetDefaultActionInfo(string directoryName, string tableName, 
					out ReportImportActionsData.Actions defaultAction, out string defaultActionParameter)
		{
			defaultAction = ReportImportActionsData.Actions.PreviewAndCompare;
			defaultActionParameter = "";

			if (ReportImportActionsData.Instance == null || ReportImportActionsData.Instance.DefaultView == null)
				return;

			string rowFilter = "VisualDirectory = '' and TableName = '' and Action = 'SetDefaultAction'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetDefaultActionInfoAfterFilter(ref defaultAction, ref defaultActionParameter);
			
			rowFilter = "VisualDirectory = '' and TableName = '" + tableName + "' and Action = 'SetDefaultAction'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetDefaultActionInfoAfterFilter(ref defaultAction, ref defaultActionParameter);
			
			rowFilter = "VisualDirectory = '" + directoryName + "' and TableName = '' and Action = 'SetDefaultAction'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetDefaultActionInfoAfterFilter(ref defaultAction, ref defaultActionParameter);
			
			rowFilter = "VisualDirectory = '" + directoryName + "' and TableName = '" + tableName + "' and Action = 'SetDefaultAction'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetDefaultActionInfoAfterFilter(ref defaultAction, ref defaultActionParameter);
		}

		/// <summary>
		/// Uses only the first row of the view. ActionParameter1 holds an action name and an
		/// optional bracketed part: "PreviewAndCompare [x]" gives that action, matched ignoring
		/// case, and parameter "[x]" with brackets.
		/// </summary>
		private void GetDefaultActionInfoAfterFilter(ref ReportImportActionsData.Actions defaultAction, ref string defaultActionParameter)
		{
			if (ReportImportActionsData.Instance.RowCount > 0)
			{
				foreach (DataRowView rowView in ReportImportActionsData.Instance.DefaultView)
				{
					string actionAndParam = rowView["ActionParameter1"] as string;
					try
					{
						// The parameter is cleared before parsing, so a bad definition leaves it
						// empty while keeping the previous action.
						defaultActionParameter = "";
						int actionStart = actionAndParam.IndexOf(@"[");
						if (actionStart == - 1)
						{
							actionStart = actionAndParam.Length;
						}
						else
						{
							defaultActionParameter = actionAndParam.Substring(actionStart);
						}
						defaultAction = (ReportImportActionsData.Actions)Enum.Parse(typeof(ReportImportActionsData.Actions), actionAndParam.Substring(0, actionStart).Trim(), true);
					}
					catch
					{
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Could not understand default action definition: " + actionAndParam));
					}
					break;
				}
			}
		}

		/// <summary>
		/// action and actionParameter arrive from the caller and stay as they are when no row
		/// matches. Four lookups override in turn: table by base name, table by full name, then the
		/// same two for this directory. E.g. "Labels.frx" is tried as "Labels" and as "Labels.frx";
		/// without a dot only the full-name lookups run.
		/// </summary>
		private void GetActionInfo(string directoryName, string tableName, string fileName, 
					ref ReportImportActionsData.Actions action, ref string actionParameter)
		{
			if (ReportImportActionsData.Instance == null || ReportImportActionsData.Instance.DefaultView == null)
				return;

			string rowFilter, reportBaseName;
			int dotIndex = fileName.LastIndexOf(@".");
			if (dotIndex != -1)
			{
				reportBaseName = fileName.Substring(0, dotIndex);
				rowFilter = "VisualDirectory = '' and TableName = '" + tableName + "' and ReportBaseName = '" + reportBaseName + "'";
				ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
					? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
				GetActionInfoAfterFilter(ref action, ref actionParameter);
			}

			rowFilter = "VisualDirectory = '' and TableName = '" + tableName + "' and ReportBaseName = '" + fileName + "'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetActionInfoAfterFilter(ref action, ref actionParameter);

			if (dotIndex != -1)
			{
				reportBaseName = fileName.Substring(0, dotIndex);
				rowFilter = "VisualDirectory = '" + directoryName + "' and TableName = '" + tableName + "' and ReportBaseName = '" + reportBaseName + "'";
				ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
					? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
				GetActionInfoAfterFilter(ref action, ref actionParameter);
			}

			rowFilter = "VisualDirectory = '" + directoryName + "' and TableName = '" + tableName + "' and ReportBaseName = '" + fileName + "'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			GetActionInfoAfterFilter(ref action, ref actionParameter);
		}

		/// <summary>
		/// Only the first row counts. The parameter is assigned before parsing, so an unreadable
		/// action still replaces the parameter while keeping the earlier action.
		/// </summary>
		private void GetActionInfoAfterFilter(ref ReportImportActionsData.Actions action, ref string actionParameter)
		{
			if (ReportImportActionsData.Instance.RowCount > 0)
			{
				foreach (DataRowView rowView in ReportImportActionsData.Instance.DefaultView)
				{
					string actionString = rowView[ConfigChangeActionText] as string;
					actionParameter = rowView["ActionParameter1"] as string;
					try
					{
						action = (ReportImportActionsData.Actions)Enum.Parse(typeof(ReportImportActionsData.Actions), actionString, true);
					}
					catch
					{
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Could not understand action value: " + actionString));
					}
					break;
				}
			}
		}

		/// <summary>
		/// Applies Delete rows for the table first across all directories, then for this directory.
		/// Each filtered view goes to DeleteReportFilesAfterFilter with the destination folder and
		/// name prefix.
		/// </summary>
		private void DeleteReportFiles(string directoryName, string tableName, string destinationDirectory, string reportNamePrefix)
		{
			if (ReportImportActionsData.Instance == null || ReportImportActionsData.Instance.DefaultView == null)
				return;

			string rowFilter = "VisualDirectory = '' and TableName = '" + tableName + "' and Action = 'Delete'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			DeleteReportFilesAfterFilter(destinationDirectory, reportNamePrefix);

			rowFilter = "VisualDirectory = '" + directoryName + "' and TableName = '" + tableName + "' and Action = 'Delete'";
			ReportImportActionsData.Instance.DefaultView.RowFilter = RedString.Empty(ReportImportActionsData.InitialRowFilter) 
				? rowFilter : ReportImportActionsData.InitialRowFilter + " and " + rowFilter;
			DeleteReportFilesAfterFilter(destinationDirectory, reportNamePrefix);
		}
	}
}
