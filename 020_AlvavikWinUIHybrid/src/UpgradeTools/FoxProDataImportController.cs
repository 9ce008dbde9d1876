/*
 * Imports one FoxPro table into the destination database, using a resumable batched path for a
 * fixed set of large tables and ImportWithSingleLoad for every other table. The batched path reads
 * source rows BatchSize at a time, starting after the last imported record_id, and passes each row
 * to ImportRecord. After each batch it saves the xref hashtable, the per-key DataForTblFile
 * hashtables and a progress file holding the counter and last record_id. On a later run
 * LoadProgressSoFar reads these back, so the import continues after the last saved batch instead
 * of truncating. If a batch read throws, records are read one at a time instead.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.UpgradeTables;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class FoxProDataImportController
	{
		/// <summary>
		/// Rows asked for per GetABatch call; the saved counter is also divided by this to recover
		/// batchIndex, and progress totals are computed in multiples of it.
		/// </summary>
		public const int BatchSize = 1000;
		public const int BatchSizeSupplementals = 5000;

		// Translation Rule constants
		public const string InvalidFilenameCharacters = @"<>:""/\|?*";
		/// <summary>
		/// Placed between the scope value and the cleaned key in GetTblFileDataFileKey: Global
		/// scope with key "Sites" gives "Global_Global__Sites".
		/// </summary>
		public const string ScopeFileKeySeparator = "__";
		/// <summary>
		/// LoadDataForTblFileFiles only reads a rule when it looks like XML with this element name.
		/// </summary>
		public const string TranslateText = "Translate";
		/// <summary>
		/// Used in a LIKE '%...%' row filter, so it also matches rules containing
		/// StoreDataForTblFileOnly.
		/// </summary>
		public const string StoreDataForTblFileText = "StoreDataForTblFile";
		public const string StoreDataForTblFileOnlyText = "StoreDataForTblFileOnly";
		public const string MoveDownFMTMemos = "MoveDownFMTMemos";
		public const string TypeText = "Type";
		public const string SlashDash2RFMText = "SlashDash2RFM";
		public const string SlashDash2RFMArtistText = "SlashDash2RFMArtist";
		public const string NCSites_PlaceText = "NCSites_Place";
		public const string FMThatRepeats2RFMText = "FMThatRepeats2RFM";
		public const string UseAlternateIfEmptyText = "UseAlternateIfEmpty";
		public const string FormattedMemo2ImagesSupplementalsText = "FormattedMemo2ImagesSupplementals";
		public const string RepeatingFormattedMemo2ImagesSupplementalsText = "RepeatingFormattedMemo2ImagesSupplementals";
		public const string DeaccessionedIfCatFld1Text = "DeaccessionedIfCatFld1";
		public const string StripSelfDocumentingText = "StripSelfDocumenting";
		public const string TrimLeftText = "TrimLeft";
		public const string WarnIfDataText = "WarnIfData";
		public const string AppendDataText = "AppendData";
		public const string AppendFieldNameAndDataText = "AppendFieldNameAndData";
		public const string ImportTblFileText = "ImportTblFile";
		public const string AssignArchiveNumbersText = "AssignArchiveNumbers";
		public const string ReplaceTextText = "ReplaceText";
		public const string ConstantValueText = "ConstantValue";
		public const string ConvertDateToString = "ConvertDateToString";
		public const string ConditionText = "Condition";
		public const string ConditionValueText = "ConditionValue";
		public const string ConditionFieldNameText = "ConditionFieldName";
		public const string FieldIsNotEmptyText = "FieldIsNotEmpty";
		public const string FieldIsEmptyText = "FieldIsEmpty";
		public const string RecTypeEqualsText = "RecTypeEquals";
		public const string RecTypeDoesNotEqualText = "RecTypeDoesNotEqual";
		/// <summary>
		/// LoadDataForTblFileFiles reads this property and KeyValue from a rule; a file key is
		/// built only when both are present.
		/// </summary>
		public const string DataScopeText = "DataScope";
		public const string KeyValueText = "KeyValue";
		public const string PadLeftText = "PadLeft";
		public const string TotalWidthText = "TotalWidth";
		public const string PaddingCharText = "PaddingChar";
		public const string AlternateFieldText = "AlternateField";
		public const string MainActionText = "MainAction";
		public const string PreActionText = "PreAction";
		public const string MainConditionText = "MainCondition";
		public const string PreConditionText = "PreCondition";
		public const string PreActionKeyValueText = "PreActionKeyValue";
		public const string DeletionExceptionTypeText = "DeletionExceptionType";
		public const string DeletionExceptionsText = "DeletionExceptions";
		public const string ToUpperText = "ToUpper";
		public const string TotalSourceSubfieldsText = "TotalSourceSubfields";
		public const string SubfieldsPerRowText = "SubfieldsPerRow";
		public const string DestSubfieldIndexesText = "DestSubfieldIndexes";
		public const string OldValueText = "OldValue";
		public const string NewValueText = "NewValue";
		public const string DelimiterText = "Delimiter";
		public const string FieldContainsText = "FieldContains";
		public const string FieldDoesNotContainText = "FieldDoesNotContain";

		public const string DefaultVisualRecordType = "Record";

		public const string Column_Local_nbr = "Local_nbr";
		public const string Column_Callnbr = "Callnbr";
		public const string Column_Group_nbr = "Group_nbr";
		public const string Column_Series_nbr = "Series_nbr";
		public const string Column_Fileunit_nbr = "Fileunit_nbr";
		public const string Column_Biblio_nbr = "Biblio_nbr";

		public const string ArchiveNumberReportFileName = "ArchiveNumberXref.txt";

		private bool appendImages;

        public const int DefaultClientLexiconNumber = 3;

		// source FoxPro folder path and destination DataDirectoryInfo
		private string foxproFolderPath;
		public  string FoxProFolderPath { get { return foxproFolderPath; } set { foxproFolderPath = value; } }
		private DataDirectoryInfo destinationDirectoryInfo;
		public  DataDirectoryInfo DestinationDirectoryInfo { get { return destinationDirectoryInfo; } set { destinationDirectoryInfo = value; } }
		
		private int supplementalRecordId = -1;

		// hashtable of record types
		private Hashtable recordTypesHashtable;
		private Hashtable duplicateChecker = new Hashtable();
		
		// optional special data
		private DataTable sourceSpecialData;

		private EntitiesInfo CurrentEntitiesInfo;

		/// <summary>
		/// Cleared at the start of each batched import and written out by
		/// SaveArchiveNumberXrefTable once all batches are done.
		/// </summary>
		private DataTable archiveNumberXrefTable;

		private ParkLookupData park;
		
		public FoxProDataImportController(string foxproFolderPath, DataDirectoryInfo destinationDirectoryInfo)
		{
			this.foxproFolderPath = foxproFolderPath;
			this.destinationDirectoryInfo = destinationDirectoryInfo;
		}

		public bool AppendImages {
			get { return appendImages; }
			set { appendImages = value; }
		}

		public DateTime FoxProNullDate {
			get { return new DateTime(1899, 12, 30); }
		}
		
		private int duplicatesCounter = 0;
		private bool rerunTagsetImport = false;

		public void ImportTable(string tableName, ArrayList upgradeMessages, ProgressInfo progress, out SupplementalDataBase supplementalDataToAdd)
		{
			// The out parameter must be assigned before either import path runs; it stays null
			// unless an import step sets it.
			supplementalDataToAdd = null;
			
			// make recordTypesHashtable a temp value, used for each table in turn, freeing up memory when done
			this.recordTypesHashtable = null;

			Alvavik.BusinessHybrid.NormalizationXrefData.Initialize(this.destinationDirectoryInfo);

			// Both hashtables start empty for every table; the batched path refills them from
			// files saved by an earlier interrupted run.
			Hashtable xref = new Hashtable();
			Hashtable dataForTblFile = new Hashtable();

			if (ShouldLoadBatches(tableName)) {
				ImportInBatches(tableName, upgradeMessages, progress, xref, dataForTblFile, ref supplementalDataToAdd);
			} else {
				ImportWithSingleLoad(tableName, upgradeMessages, progress, xref, dataForTblFile, ref supplementalDataToAdd);
			}
		}

		/// <summary>
		/// Compares in lower case, so "Library" and "library" both take the batched path.
		/// </summary>
		private bool ShouldLoadBatches(string tableName)
		{
			switch (tableName.ToLower())
			{
				case "objects":
				case "group":
				case "series":
				case "fileunit":
				case "biblio":
				case "library":
				case "arcobjects":
				case "artifact":
					return true;
				default:
					return false;
			}
		}
		
		public void ImportInBatches(string tableName, ArrayList upgradeMessages, ProgressInfo progress, Hashtable xref, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd)
		{
			// The base text is kept so each progress update adds one suffix to it instead of
			// piling suffixes onto the previous description.
			string progressMessageBase = progress.Description;

			// reset avchive number assignments
			this.archiveNumberXrefTable = null;

			// This instance is used for truncation; inside the loop a fresh EntitiesInfo is
			// created for each record attempt.
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfo.ConnectionString = this.destinationDirectoryInfo.ConnectionString;

			// this will find saved progress from an earlier run
			int EndRecordID = -1;
			int batchIndex = 0;
			int counter = 0;
			// With no progress file, counter stays 0 and EndRecordID stays -1, so reading starts
			// at the beginning and the branch below treats the run as fresh.
			LoadProgressSoFar(tableName, xref, dataForTblFile, ref counter, ref EndRecordID, ref batchIndex);

			// A fresh run empties the destination table and its supplemental table; a resumed run
			// (counter > 0) keeps the rows already imported.
			if (counter == 0) {

				progress.Description = progressMessageBase + Language.Language.TranslateMessage(" - deleting existing records");

				// start with a fresh set of records, deleting records from a past run
				entitiesInfo.SQLCommand("Truncate Table [" + tableName + "]");

				// delete supplemental records as well
				SupplementalDataBase supplementalDataToDelete = SupplementalDataFactory.Create(tableName, this.destinationDirectoryInfo);
				if (supplementalDataToDelete != null) {
					supplementalDataToDelete.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
					supplementalDataToDelete.LoadFromSqlNoExec("Truncate Table [" + supplementalDataToDelete.QuerySource + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
				}

			} else {

				// if there are extra records added that the xref doesn't know about, it means we crashed before saving the xref, so
				//    just delete the extra record - they may cause primary key issues if we try to import them all over again
				BusinessEntity entity = EntityFactory.CreateNewEntity(tableName);
				entity.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
				entity.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);
				// Selects destination rows whose primary key is greater than the key that xref
				// maps for the last saved source record_id. For example, if record_id 1500 mapped
				// to key 1497, every row above 1497 is deleted.
				WhereParameter where = EntityTools.GetEntityWhereParameter(entity, entitiesInfo.PrimaryKeyColumn);
				where.Operator = WhereParameter.Operand.GreaterThan;
				where.Value = (int)xref[EndRecordID];
				entity.Query.Load();
				if (entity.RowCount > 0) {
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Deleted " + entity.RowCount.ToString() + " unexpected records presumably added just before a crash"));
					entity.DeleteAll();
					entity.Save();
				}
			}
			
			// The special table is emptied only on a fresh run, but the source special data is
			// reloaded on every run because it is held only in memory.
			if (tableName.ToLower() == "objects") {
				// reset the special table data
				Special special = new Special();
				special.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
				if (counter == 0) {
					special.LoadFromSqlNoExec("Truncate Table [" + special.QuerySource + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
				}
				// load the special data from FoxPro
				try {
					progress.Description = progressMessageBase + Language.Language.TranslateMessage(" - loading special records");
					TableInterface interfaceTable2 = new TableInterface(this.foxproFolderPath, "special");
					this.sourceSpecialData = interfaceTable2.SelectAll();
					RemoveDuplicateSpecialRecords(upgradeMessages);
					// The primary key is set only after duplicates are removed, because a
					// DataTable rejects a primary key over repeated values.
					this.sourceSpecialData.PrimaryKey = new DataColumn[]{this.sourceSpecialData.Columns["record_id"]};
				}
				catch (Exception e) {
					// A failure here does not stop the import; it is logged and the import goes on
					// with no special data.
					this.sourceSpecialData = null;
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem loading special records: " + e.Message));
				}
			}
			
			// Library and arcobjects read from the FoxPro biblio and objects tables; other names
			// are read as given.
			TableInterface interfaceTable = new TableInterface(this.foxproFolderPath, GetVisualTableName(tableName));
			DataTable dataTable = null;

			if (progress.CanceledByUser) {
				throw new RedCancellationException("Canceled by user");
			}

			// Ends when a batch read returns no rows or when the one-at-a-time fallback reports
			// that no records remain.
			while (true) {
				progress.Description = progressMessageBase + Language.Language.TranslateMessage(" - loading records batch");
				try {
					dataTable = interfaceTable.GetABatch(EndRecordID, FoxProDataImportController.BatchSize);
				}
				catch (Exception e) {
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, Language.Language.TranslateMessage("Problem loading batch of records (will load records individually instead): [" + e.Message + "]")));

					// The fallback moves EndRecordID and batchIndex forward through their ref
					// parameters, so continue tries a full batch read again from the new position.
					if (false == ImportFailedBatchIndividually(progressMessageBase, tableName, interfaceTable, upgradeMessages, progress, xref, dataForTblFile, counter, ref batchIndex, ref EndRecordID, ref supplementalDataToAdd))
						// stops processing batches if the individual load failed
						break;

					continue;
				}

				if (dataTable.DefaultView.Count == 0) {
					break;
				}

				if (progress.CanceledByUser) {
					throw new RedCancellationException("Canceled by user");
				}

				try {
					
					// Each record gets at most two attempts. After a first failure the loop waits
					// 3 seconds and decrements counter so the retried record is not counted twice;
					// a second failure is rethrown. Setting retry to true marks success and ends
					// the loop.
					for (int i = 0; i < dataTable.DefaultView.Count; i++) {
						int attempts = 0;
						bool retry = false;
						do
						{
							retry = false;
							try {
								attempts++;
								entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
								entitiesInfo.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
	
								counter++;
								// A short batch is the last one, so the total is exact: batchIndex
								// 2 with 340 rows shows "of [2340]". A full batch shows the upper
								// bound followed by "+".
								if (dataTable.DefaultView.Count < FoxProDataImportController.BatchSize) {
									progress.Description = progressMessageBase + Language.Language.TranslateMessage(" - inserting [" + counter.ToString() + "] of [" + ((batchIndex * FoxProDataImportController.BatchSize) + dataTable.DefaultView.Count).ToString() + "]");
								} else {
									progress.Description = progressMessageBase + Language.Language.TranslateMessage(" - inserting [" + counter.ToString() + "] of [" + ((batchIndex * FoxProDataImportController.BatchSize) + FoxProDataImportController.BatchSize).ToString() + "]+");
								}
								ImportRecord(dataTable, i, entitiesInfo, upgradeMessages, xref, dataForTblFile, ref supplementalDataToAdd);
								retry = true;
							}
							catch (Exception e) {
								if (attempts < 2)
								{
									upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual record " + counter.ToString() + ":" + e.Message + ".  Trying again"));
									System.Threading.Thread.Sleep(3000);
									counter = counter - 1;
								}
								else
									throw e;
							}
						} while(retry == false && attempts < 2);
					}

					// The last row's record_id becomes the start position for the next GetABatch
					// call and is also the value saved with progress.
					EndRecordID = System.Convert.ToInt32(dataTable.DefaultView[dataTable.DefaultView.Count - 1]["record_id"]);

					// Progress is saved after every batch, so a crash loses at most the current
					// batch; its partly inserted rows are the ones deleted on resume.
					this.SaveProgressSoFar(counter, tableName, xref, dataForTblFile, EndRecordID, false);
				}
				catch (Exception e) {
					throw new Exception("Problem for record " + counter.ToString() + ":" + e.Message, e);
				}

				if (progress.CanceledByUser) {
					throw new RedCancellationException("Canceled by user");
				}

				batchIndex++;
			}

			// The final save writes the xref and tbl-file data but leaves out the progress file,
			// so the next run sees counter 0 and truncates again.
			this.SaveProgressSoFar(counter, tableName, xref, dataForTblFile, EndRecordID, true);

			this.SaveArchiveNumberXrefTable(progress, progressMessageBase, tableName);

			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + counter.ToString() + " records"));
		}
		
		// returns false once there are no more records, and throws an exception if any record failed
		private bool ImportFailedBatchIndividually(string initialProgressDescription, string tableName, TableInterface sourceInterface, ArrayList upgradeMessages, ProgressInfo progress, Hashtable xref, Hashtable dataForTblFile, int counter, ref int batchIndex, ref int EndRecordID, ref SupplementalDataBase supplementalDataToAdd)
		{
			// Reads and imports one record per call to GetABatch, using the same two-attempt retry
			// as the batched loop, and saves progress after each record.
			DataTable dataTable = null;

			int j = 0;
			while (j < FoxProDataImportController.BatchSize) {
				try {
					dataTable = sourceInterface.GetABatch(EndRecordID, 1);
				}
				catch (Exception e) {
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem loading the record after record_id " + EndRecordID.ToString() + " (skipping record): " + e.Message));

					// An unreadable record is skipped by moving the position forward by one (1200
					// becomes 1201), and the read is tried again.
					EndRecordID = EndRecordID + 1;
					continue;
				}

				// Returning false tells ImportInBatches that the source has no more records, so it
				// stops reading batches.
				if (dataTable.DefaultView.Count == 0) {
					return false;
				}

				if (progress.CanceledByUser) {
					throw new RedCancellationException("Canceled by user");
				}

				try {
					int attempts = 0;
					bool retry = false;
					do
					{
						retry = false;
						try {
							attempts++;
							EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
							entitiesInfo.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
	
							counter++;
							progress.Description = initialProgressDescription + Language.Language.TranslateMessage(" - inserting [" + counter.ToString() + "] of [" + ((batchIndex * FoxProDataImportController.BatchSize + j + 1).ToString() + "]+"));
							ImportRecord(dataTable, 0, entitiesInfo, upgradeMessages, xref, dataForTblFile, ref supplementalDataToAdd);
							retry = true;
						}
						catch (Exception e) {
							if (attempts < 2)
							{
								upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual record " + counter.ToString() + ":" + e.Message + ".  Trying again"));
								System.Threading.Thread.Sleep(3000);
								counter = counter - 1;
							}
							else
								throw e;
						}
					} while (retry == false && attempts < 2);

					EndRecordID = System.Convert.ToInt32(dataTable.DefaultView[dataTable.DefaultView.Count - 1]["record_id"]);

					this.SaveProgressSoFar(counter, tableName, xref, dataForTblFile, EndRecordID, false);
				}
				catch (Exception e) {
					throw new Exception("Problem for record " + counter.ToString() + ":" + e.Message);
				}

				if (progress.CanceledByUser) {
					throw new RedCancellationException("Canceled by user");
				}
				
				// Here batchIndex moves forward once per record instead of once per batch.
				batchIndex++;
			}
			return true;
		}

		/// <summary>
		/// The switch ignores case, but names that do not match are returned with their original
		/// casing.
		/// </summary>
		public static string GetVisualTableName(string proficioTableName)
		{
			switch (proficioTableName.ToLower()) {
				case "library":return "biblio";
				case "arcobjects": return "objects";
				default: return proficioTableName;
			}
		}

		/// <summary>
		/// Rewrites the xref file and the DataForTblFile files from the in-memory hashtables,
		/// deleting each one first. The progress file is recreated only while allFinished is false.
		/// </summary>
		private void SaveProgressSoFar(int counter, string tableName, Hashtable xref, Hashtable dataForTblFile, int EndRecordID, bool allFinished)
		{
			// the xref file
			string xrefFilePath = GetXrefFilePath(tableName);
			if (File.Exists(xrefFilePath)) {
				File.Delete(xrefFilePath);
			}
			// VerifyDirectory must return true before the file is written; otherwise the xref is
			// not saved.
			if (FileIO.VerifyDirectory(xrefFilePath)) {
				FileIO.ToCommaSeparatedFile(xref, xrefFilePath);
			}
			
			// the DataForTblFile data
			DeleteDataForTblFileFiles(dataForTblFile);
			WriteToDataForTblFileFiles(dataForTblFile);

			// Progress file with counter and EndRecordID
			string progressFilePath = GetImportProgressFilePath(tableName);
			if (File.Exists(progressFilePath)) {
				File.Delete(progressFilePath);
			}
			if (!allFinished) {
				Hashtable progressData = new Hashtable();
				// Key 0 holds the counter and key 1 the last record_id; LoadProgressSoFar reads
				// them back by these keys.
				progressData[0] = counter;
				progressData[1] = EndRecordID;
				if (FileIO.VerifyDirectory(progressFilePath)) {
					FileIO.ToCommaSeparatedFile(progressData, progressFilePath);
				}
			}

		}

		/// <summary>
		/// Restores the state written by SaveProgressSoFar. A missing or incomplete progress file
		/// leaves counter, EndRecordID and batchIndex at the caller's values.
		/// </summary>
		private void LoadProgressSoFar(string tableName, Hashtable xref, Hashtable dataForTblFile, ref int counter, ref int EndRecordID, ref int batchIndex)
		{
			// the xref file
			string xrefFilePath = GetXrefFilePath(tableName);
			FileIO.FromCommaSeparatedFile(xref, xrefFilePath);
			
			// the DataForTblFile data
			LoadDataForTblFileFiles(tableName, dataForTblFile);

			// Progress file with counter and EndRecordID
			string progressFilePath = GetImportProgressFilePath(tableName);
			Hashtable progressData = new Hashtable();
			FileIO.FromCommaSeparatedFile(progressData, progressFilePath);
			// Both entries must be present. batchIndex is derived from counter: 2500 imported
			// records gives batchIndex 2.
			if (progressData.Count > 1) {
				counter = (int)progressData[0];
				EndRecordID = (int)progressData[1];
				batchIndex = counter / FoxProDataImportController.BatchSize;
			}

		}

		/// <summary>
		/// Keeps the first row for each record_id and collects later rows with the same id. Those
		/// rows are removed after the loop, because removing them during it would shift the indexes
		/// being walked.
		/// </summary>
		private void RemoveDuplicateSpecialRecords(ArrayList upgradeMessages)
		{
			if (this.sourceSpecialData != null) {
				// check for duplicate record_ids and remove them
				ArrayList removedRows = new ArrayList();
				Hashtable rowsFound = new Hashtable();

				for (int i = 0; i < this.sourceSpecialData.DefaultView.Count; i++) {
					DataRow currentRow = this.sourceSpecialData.DefaultView.Table.Rows[i];
					int record_id = System.Convert.ToInt32(currentRow["record_id"]);
					if (rowsFound[record_id] != null) {
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Duplicate Special record removed for Visual record_id = " + record_id.ToString()));
						removedRows.Add(currentRow);
					} else {
						rowsFound[record_id] = currentRow;
					}
				}

				foreach (DataRow currentRow in removedRows) {
					this.sourceSpecialData.DefaultView.Table.Rows.Remove(currentRow);
				}
			}
		}

		private string GetXrefFilePath(string tableName)
		{
			// For example, a destination named "My Museum" and table "objects" give
			// ServerRootPath\Upgrade\Xrefs\My_Museum_objectsXref.txt.
			return SystemOptions.Instance.ServerRootPath + "\\Upgrade\\Xrefs\\" + this.destinationDirectoryInfo.Name.Replace(" ", "_") + "_" + tableName + "Xref.txt";
		}

		/// <summary>
		/// Trims the key, then replaces each banned character with '_'. The length stays the same,
		/// so the index loop stays valid: " a:b " becomes "a_b".
		/// </summary>
		private string CleanUpTblFileKey(string tblFileKey)
		{
			tblFileKey = tblFileKey.Trim();
			for (int i = 0; i < tblFileKey.Length; i++) {
				string currentChar = tblFileKey[i].ToString();
				const string bannedChars = FoxProDataImportController.InvalidFilenameCharacters;
				if (bannedChars.Contains(currentChar)) {
					tblFileKey = tblFileKey.Substring(0, i) + '_' + 
						          tblFileKey.Substring(i + 1, tblFileKey.Length - (i + 1));
				}
			}
			return tblFileKey;
		}

		private string GetDataForTblFileFilePath(string tblFileKey, NormalizationXrefData.DataForTblFileScopes scope)
		{
			// Builds the full scoped key first, then turns it into a file path with the overload
			// below.
			return GetDataForTblFileFilePath(GetTblFileDataFileKey(tblFileKey, scope));
		}

		private string GetDataForTblFileFilePath(string tblFileDataFileKey)
		{
			return SystemOptions.Instance.ServerRootPath + "\\Upgrade\\Xrefs\\DataForTblFile_" + tblFileDataFileKey + ".txt";
		}

		private string GetTblFileDataFileKey(string tblFileKey, NormalizationXrefData.DataForTblFileScopes scope)
		{
			// Gives the scope name, '_', the scope value, "__" and the cleaned key, e.g. Project
			// scope for "My Museum" with key "Sites" gives "Project_My_Museum__Sites".
			return scope.ToString() + '_' + 
				   GetDataForTblFileScopeValue(scope) + 
				   FoxProDataImportController.ScopeFileKeySeparator + 
				   CleanUpTblFileKey(tblFileKey);
		}

		private string GetDataForTblFileScopeValue(NormalizationXrefData.DataForTblFileScopes scope)
		{
			// Database scope combines the collection style's two-letter code with the custom
			// sub-style. Project scope and any value not listed use the destination name with
			// spaces replaced by underscores.
			switch (scope) {
				case NormalizationXrefData.DataForTblFileScopes.Database:
					return new CollectionStyleItem(destinationDirectoryInfo.CollectionStyle).TwoLetterCode + '_' + destinationDirectoryInfo.CustomCollectionSubStyle;
				case NormalizationXrefData.DataForTblFileScopes.CollectionStyle:
					return new CollectionStyleItem(destinationDirectoryInfo.CollectionStyle).TwoLetterCode;
				case NormalizationXrefData.DataForTblFileScopes.ProjectCategory:
					return destinationDirectoryInfo.Category;
				case NormalizationXrefData.DataForTblFileScopes.Global:
					return "Global";
				case NormalizationXrefData.DataForTblFileScopes.Project:
				default:
					return destinationDirectoryInfo.Name.Replace(" ", "_");
			}
		}

		private void DeleteDataForTblFileFiles(Hashtable dataForTblFile)
		{
			// Deletes the files only for keys already in the hashtable, so files for keys that
			// were never loaded are left alone.
			foreach (string tblFileDataFileKey in dataForTblFile.Keys) {
				string filepath = GetDataForTblFileFilePath(tblFileDataFileKey);
				if (File.Exists(filepath)) {
					File.Delete(filepath);
				}
			}
		}

		private void WriteToDataForTblFileFiles(Hashtable dataForTblFile)
		{
			foreach (string tblFileDataFileKey in dataForTblFile.Keys) {
				string filepath = GetDataForTblFileFilePath(tblFileDataFileKey);
				Hashtable values = (Hashtable)dataForTblFile[tblFileDataFileKey];
				// An empty hashtable writes no file; together with the delete done just before,
				// this means an empty key has no file on disk.
				if (FileIO.VerifyDirectory(filepath) && values.Count > 0) {
					FileIO.ToSpecialValuePerLineFile(values, filepath);
				}
			}
		}

		/// <summary>
		/// Rebuilds dataForTblFile from the normalization rows of this source table whose rules
		/// mention StoreDataForTblFile, and reads each key's values from its file if the file
		/// exists.
		/// </summary>
		private void LoadDataForTblFileFiles(string tableName, Hashtable dataForTblFile)
		{
			NormalizationXrefData.Initialize(this.destinationDirectoryInfo);
			if (NormalizationXrefData.Instance != null && NormalizationXrefData.Instance.DefaultView != null) {

				string newRowFilter = "SourceTable = '" + tableName + "' and " + 
									  "TranslationRules like '%" + FoxProDataImportController.StoreDataForTblFileText + "%'";
				// The new filter is added to any initial row filter with "and". The filter stays
				// set on the shared instance's view after this method returns.
				NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? newRowFilter : NormalizationXrefData.InitialRowFilter + " and " + newRowFilter;

				if (NormalizationXrefData.Instance.RowCount > 0) {
					foreach (DataRowView row in NormalizationXrefData.Instance.DefaultView) {
						string scopeValue = null;
						string keyValue = null;

						string translationRule = row["TranslationRules"] as string;
						// could probably just check for "Scope' and 'KeyValue" but we keep it XML-like for future flexibility
						if (!RedString.Empty(translationRule) && RedXmlTool.IsLikeXml(translationRule, FoxProDataImportController.TranslateText)) {
							scopeValue = RedXmlTool.GetPropertyValue(FoxProDataImportController.DataScopeText, translationRule);
							keyValue = RedXmlTool.GetPropertyValue(FoxProDataImportController.KeyValueText, translationRule).Trim();
						}

						if (!RedString.Empty(scopeValue) && !RedString.Empty(keyValue)) {
							// The scope name is parsed ignoring case; a name that is not a
							// DataForTblFileScopes member makes Enum.Parse throw.
							NormalizationXrefData.DataForTblFileScopes scope = (NormalizationXrefData.DataForTblFileScopes)Enum.Parse(typeof(NormalizationXrefData.DataForTblFileScopes), scopeValue, true);
							string keyName = GetTblFileDataFileKey(keyValue, scope);
							string filepath = GetDataForTblFileFilePath(keyName);

							// Every matching key gets an empty hashtable even when no file exists
							// yet, so later saves and deletes know about the key.
							dataForTblFile[keyName] = new Hashtable();
							
							if (File.Exists(filepath)) {
								FileIO.FromSpecialValuePerLineFile((Hashtable)dataForTblFile[keyName], filepath);
							}
						}

					}
				}


			}
		}

		private string GetImportProgressFilePath(string tableName)
		{
			// Uses the same folder and name pattern as the xref file, but with the
			// ImportProgress.txt suffix.
			return SystemOptions.Instance.ServerRootPath + "\\Upgrade\\Xrefs\\" + this.destinationDirectoryInfo.Name.Replace(" ", "_") + "_" + tableName + "ImportProgress.txt";
		}

	}

}
