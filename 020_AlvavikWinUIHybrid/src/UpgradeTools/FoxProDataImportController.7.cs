/*
 * Moves lookup and default records from FoxPro tables into the SQL Server destination described by
 * destinationDirectoryInfo. ApplyQUABEVIKUserChangesToDefaults copies user-field labels and
 * symbols into matching defaults rows. TblFileUpdate picks a path by customization type: the
 * Quabevik path copies each tblfile row unless its key is a standard table or its key/value pair
 * already exists. The Default path first runs cross-reference pre-actions (delete, add from a data
 * file, change keys, uppercase), then imports each source row through the main action chosen by
 * its cross-reference rows. Both Default passes change
 * NormalizationXrefData.Instance.DefaultView.RowFilter, and counters passed by ref are reported
 * once at the end.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.UpgradeTables;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class FoxProDataImportController
	{
// ApplyQUABEVIKUserChangesToDefaults, apply changes of the form "USER%" or "PATRON_C%" to defaults tables
// system for QUABEVIK
		internal void ApplyQUABEVIKUserChangesToDefaults(ArrayList upgradeMessages, ProgressInfo progressInfo)
		{
			string title = progressInfo.Description;
			int counter = 0;
			TableInterface frontTableInterface = new TableInterface(foxproFolderPath, "defaults");
			// Only rows whose field_name starts with USER or PATRON_C are read from the FoxPro
			// defaults table.
			DataTable sourceTable = frontTableInterface.Select("SELECT * FROM defaults where field_name like 'USER%' or field_name like 'PATRON_C%'");
			Defaults defaultsInfo = new Defaults();
			defaultsInfo.ConnectionString = destinationDirectoryInfo.ConnectionString;
			for (int i = 0; i < sourceTable.DefaultView.Count; i++)
			{
				// Field name and database are trimmed and lowercased so the same strings serve
				// both the destinationDirectoryInfo lookup and the Where clause below.
				string fieldName = sourceTable.DefaultView[i]["field_name"].ToString().Trim().ToLower();
				string database = sourceTable.DefaultView[i]["database"].ToString().Trim().ToLower();
				// A locked field is skipped, and so is a row whose lookup throws for any reason,
				// such as a database or field name that destinationDirectoryInfo does not know.
				try
				{
					if (destinationDirectoryInfo[database].FieldData[fieldName].RecordLocked)
					{
						continue;
					}
				}
				catch 
				{
					continue;
				}
				// The one defaultsInfo object is reused for every row: its Where values are
				// overwritten and Query.Load reloads it each time.
				defaultsInfo.Where.Field_name.Value = fieldName;
				defaultsInfo.Where.Field_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				defaultsInfo.Where.Database.Value = database;
				defaultsInfo.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				defaultsInfo.Query.Load();
				// Only a single match is updated; zero or several matching defaults rows leave the
				// destination unchanged.
				if (defaultsInfo.DefaultView.Count == 1)
				{
					// Only a change in label or symbol triggers an update; user_help and fmt_memo
					// are copied along but a difference in them alone does not.
					if (defaultsInfo.DefaultView[0]["field_lbl"].ToString().Trim() != sourceTable.DefaultView[i]["field_lbl"].ToString().Trim()
						|| defaultsInfo.DefaultView[0]["field_sym"].ToString().Trim() != sourceTable.DefaultView[i]["field_sym"].ToString().Trim())
					{
						counter++;
						defaultsInfo.DefaultView[0]["field_lbl"] = sourceTable.DefaultView[i]["field_lbl"].ToString().Trim();
						defaultsInfo.DefaultView[0]["field_sym"] = sourceTable.DefaultView[i]["field_sym"].ToString().Trim();
						defaultsInfo.DefaultView[0]["user_help"] = sourceTable.DefaultView[i]["user_help"].ToString().Trim();
						defaultsInfo.DefaultView[0]["fmt_memo"] = sourceTable.DefaultView[i]["fmt_memo"].ToString().Trim();
						defaultsInfo.AutoFixRecord(true);
					}
				}
			}
			// The count is the number of defaults rows whose label or symbol differed.
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.None, "Imported " + counter.ToString() + " user defaults records"));
		}

// TblFileUpdate, import a tblfile table from FoxPci or NPSpecies into the sql-server tblfile table in a sql-server database
// system for QUABEVIK and Default
		public void TblFileUpdate(ArrayList upgradeMessages, ProgressInfo progressInfo)
		{
			// Quabevik customization uses the plain copy; every other customization goes through
			// the cross-reference normalization.
			if (Customization.Instance.CustomizationType == CustomizationType.Quabevik)
			{
				QuabevikTblFileUpdate(upgradeMessages, progressInfo);
				return;
			}
			DefaultTblFileUpdate(upgradeMessages, progressInfo);
		}


// QuabevikTblFileUpdate, import a tblfile table from FoxPci or NPSpecies into the sql-server tblfile table in a sql-server database
// system for QUABEVIK
		public void QuabevikTblFileUpdate(ArrayList upgradeMessages, ProgressInfo progressInfo)
		{
			TableInterface frontTableInterface = new TableInterface(FoxProFolderPath, "tblfile");
			DataTable sourceTable = frontTableInterface.SelectAll();
			LookupData tblFile = new LookupData();
			tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;
			// Keys in this table are compared with tbl_key exactly as read, untrimmed, so they
			// carry the padding of the source field, for example "STATE     ".
			Hashtable standardTables = AddStandardTables();
			int counter = 0;
			for (int i = 0; i < sourceTable.DefaultView.Count; i++)
			{
				string tblKey = "";
				string tblValue = "";
				try { 
				tblKey = sourceTable.DefaultView[i]["tbl_key"].ToString();
				tblValue = sourceTable.DefaultView[i]["tbl_value"].ToString().Trim();
				// The && short-circuits, so a standard-table key never reaches the database;
				// otherwise the row is added only when LoadByLookupKeyValue finds no existing
				// key/value pair.
				if (!standardTables.ContainsKey(tblKey) && !tblFile.LoadByLookupKeyValue(tblKey, tblValue))
				{
					counter++;
					// A fresh LookupData is built for each insert, and the next row's existence
					// check then runs on this new object.
					tblFile = new LookupData();
					tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;
					tblFile.AddNew();
					DataRow datarow = tblFile.GetCurrentDataRow();
					tblFile.MoveToDataRow(datarow);
					tblFile.Tbl_key = tblKey;
					tblFile.Tbl_value = tblValue;
					tblFile.Tbl_desc = sourceTable.DefaultView[i]["Tbl_desc"].ToString().Trim();
					tblFile.Tbl_mem = sourceTable.DefaultView[i]["tbl_mem"].ToString().Trim();
					tblFile.Save();
				}}
				catch (Exception e)
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Problem for visual record tbl_key = '" + tblKey + "', tbl_value = '" + tblValue  + "':" + e.Message));
				}
			}
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.None, "Imported " + counter.ToString() + " tblfile records"));
		}

// DefaultTblFileUpdate, import a tblfile table from FoxPci or NPSpecies into the sql-server tblfile table in a sql-server database
// system for Default
		public void DefaultTblFileUpdate(ArrayList upgradeMessages, ProgressInfo progressInfo)
		{
			NormalizationXrefData.Initialize(destinationDirectoryInfo);
			TableInterface frontTableInterface = new TableInterface(FoxProFolderPath, "tblfile");
			DataTable sourceTable = frontTableInterface.SelectAll();
			LookupData tblFile = new LookupData();
			tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;

			int deletesCounter = 0;
			int changeKeyCounter = 0;
			int insertsCounter = 0;
			if (NormalizationXrefData.Instance != null && NormalizationXrefData.Instance.DefaultView != null)
			{
				// The view is reset to the initial filter, or to no filter, so the pre-actions see
				// every cross-reference row it allows; they run before any source row is imported,
				// so deletes and key changes happen before the inserts.
				NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? string.Empty : NormalizationXrefData.InitialRowFilter;
				if (NormalizationXrefData.Instance.RowCount > 0)
				{
					foreach (DataRowView rowView in NormalizationXrefData.Instance.DefaultView)
					{
						PerformTblFileNormalizationPreActions(rowView.Row, upgradeMessages, ref deletesCounter, ref changeKeyCounter, ref insertsCounter);
					}
				}
			}

			for (int i = 0; i < sourceTable.DefaultView.Count; i++)
			{
				string tblKey = "";
				string tblValue = "";
				try { 
					DataRow sourceRow = sourceTable.DefaultView[i].Row;
					tblKey = sourceRow["tbl_key"].ToString();
					tblValue = sourceRow["tbl_value"].ToString().Trim();
					if (NormalizationXrefData.Instance != null && NormalizationXrefData.Instance.DefaultView != null)
					{
						// Single quotes in the key are doubled for the DataView filter expression;
						// a key O'NEIL becomes 'O''NEIL'.
						string xFilter = "SourceTable = 'tblfile'" + " and " + "SourceKeyValue = '" + tblKey.Replace("'", "''") + "'";
						// The per-key condition is joined to the initial filter with "and" so the
						// initial restriction still applies.
						NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? xFilter : NormalizationXrefData.InitialRowFilter + " and " + xFilter;
						// When cross-reference rows exist, each one in the filtered view drives
						// one main action, and the continue skips the default handling below.
						if (NormalizationXrefData.Instance.RowCount > 0)
						{
							foreach (DataRowView rowView in NormalizationXrefData.Instance.DefaultView)
							{
								PerformTblFileNormalizationMainAction(rowView.Row, sourceRow, upgradeMessages, ref insertsCounter);
							}
							continue;
						}
					}
					// With no cross-reference data, a null xref row gives the default behaviour:
					// add the row under its own key if that key/value pair is missing.
					PerformTblFileNormalizationMainAction(null, sourceRow, upgradeMessages, ref insertsCounter);
				}
				catch (Exception e)
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Problem for visual record tbl_key = '" + tblKey + "', tbl_value = '" + tblValue  + "':" + e.Message));
				}
			}
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.None, "Deleted " + deletesCounter.ToString() + ", Changed key for " + changeKeyCounter.ToString() + ", and Imported " + insertsCounter.ToString() + " tblfile records"));
		}

// PerformTblFileNormalizationMainAction, perform normalization for DefaultTblFileUpdate system
		private void PerformTblFileNormalizationMainAction(DataRow xrefRow, DataRow sourceRow, ArrayList upgradeMessages, ref int counter)
		{
			// These defaults apply when xrefRow is null or its rules do not override them: add the
			// record only if its key and value are both missing.
			string translateType = ImportTblFileText;
			NormalizationXrefData.ImportTblFileActions mainAction = NormalizationXrefData.ImportTblFileActions.AddRecordIfMissing;
			NormalizationXrefData.ImportTblFileConditions mainCondition = NormalizationXrefData.ImportTblFileConditions.KeyAndValueMissing;
			string translationRules = string.Empty;
			if (xrefRow != null)
			{
				translationRules = xrefRow["TranslationRules"] as string;
				// The type is read only from rules that look like XML with a Translate element;
				// otherwise translateType keeps its ImportTblFile default.
				if (!RedString.Empty(translationRules) && RedXmlTool.IsLikeXml(translationRules, TranslateText))
				{
					translateType = RedXmlTool.GetPropertyValue(TypeText, translationRules);
				}
				// When the rules name another type, the default action and condition are kept.
				if (translateType == ImportTblFileText)
				{
					string mainActionName = RedXmlTool.GetPropertyValue(MainActionText, translationRules);
					if (!RedString.Empty(mainActionName))
					{
						// Enum.Parse ignores case here; an unknown name throws, and the caller's
						// catch logs it against the current source row.
						mainAction = (NormalizationXrefData.ImportTblFileActions)Enum.Parse(typeof(NormalizationXrefData.ImportTblFileActions), mainActionName, true);
					}
					string mainConditionName = RedXmlTool.GetPropertyValue(MainConditionText, translationRules);
					if (!RedString.Empty(mainConditionName))
					{
						mainCondition = (NormalizationXrefData.ImportTblFileConditions)Enum.Parse(typeof(NormalizationXrefData.ImportTblFileConditions), mainConditionName, true);
					}
				}
			}
			switch (mainAction)
			{
				case NormalizationXrefData.ImportTblFileActions.AddRecordIfMissing:
					// Uppercasing is on only when the ToUpper property reads "true" in any letter
					// case.
					string tblFileToUpperXmlData = RedXmlTool.GetPropertyValue(ToUpperText, translationRules);
					bool toUpper = tblFileToUpperXmlData.ToLower() == "true";
					switch (mainCondition)
					{
						case NormalizationXrefData.ImportTblFileConditions.KeyAndValueMissing:
							// The key is chosen the same way as in AddNewTblFileRecord, so the
							// existence check and the insert use the same key: the destination key
							// from the cross-reference, else the source key.
							string newKeyValue;
							if (xrefRow != null)
							{
								newKeyValue = xrefRow["DestinationKeyValue"].ToString();
							}
							else
							{
								newKeyValue = sourceRow["tbl_key"].ToString();
							}
							string newValue = sourceRow["tbl_value"].ToString().Trim();
							LookupData tblFile = new LookupData();
							tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;
							if (!tblFile.LoadByLookupKeyValue (newKeyValue, newValue))
							{
								AddNewTblFileRecord(xrefRow, sourceRow, upgradeMessages, ref counter, toUpper);
							}
							break;
						// With condition None the record is inserted without checking for an
						// existing key/value pair.
						case NormalizationXrefData.ImportTblFileConditions.None:
							AddNewTblFileRecord(xrefRow, sourceRow, upgradeMessages, ref counter, toUpper);
							break;
					}					
					break;
				// Action None imports nothing for this source row.
				case NormalizationXrefData.ImportTblFileActions.None:
					break;
			}
		}

// AddNewTblFileRecord, adds a tblfile record to the database based on either a data row of source data or a data row of xref data
		private void AddNewTblFileRecord(DataRow xrefRow, DataRow sourceRow, ArrayList upgradeMessages, ref int counter, bool toUpper)
		{
			string newKeyValue;
			if (xrefRow != null)
			{
				newKeyValue = xrefRow["DestinationKeyValue"].ToString();
			}
			else
			{
				newKeyValue = sourceRow["tbl_key"].ToString();
			}
			string newValue = sourceRow["tbl_value"].ToString().Trim();
			// Description and memo always come from the source row, trimmed, whatever key is
			// chosen.
			AddNewTblFileRecord(newKeyValue, newValue, sourceRow["Tbl_desc"].ToString().Trim(), sourceRow["tbl_mem"].ToString().Trim(), ref counter, toUpper);
		}

// AddNewTblFileRecord, adds a tblfile record to the database based on a tblKey, tblValue, tblDesc, and tblMem
		private void AddNewTblFileRecord(string tblKey, string tblValue, string tblDesc, string tblMem, ref int counter, bool toUpper)
		{
			// Each insert uses its own LookupData, so rows added here never share an object with
			// the caller's loaded data.
			LookupData tblFile = new LookupData();
			tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;
			counter++;
			tblFile.AddNew();
			tblFile.Tbl_key = tblKey;
			tblFile.Tbl_value = tblValue;
			tblFile.Tbl_desc = tblDesc;
			tblFile.Tbl_mem = tblMem;
			if (toUpper)
			{
				// Key, value and description are uppercased through their string properties; the
				// memo keeps its case.
				tblFile.s_Tbl_key = tblFile.s_Tbl_key.ToUpper();
				tblFile.s_Tbl_value = tblFile.s_Tbl_value.ToUpper();
				tblFile.s_Tbl_desc = tblFile.s_Tbl_desc.ToUpper();
			}
			EntitiesInfo.ReplaceNullValues(tblFile);
			tblFile.Save();
		}

// PerformTblFileNormalizationPreActions, perform normalization for DefaultTblFileUpdate system
		private void PerformTblFileNormalizationPreActions(DataRow xrefRow, ArrayList upgradeMessages, ref int deletesCounter, ref int changeKeyCounter, ref int insertsCounter)
		{
			// translateType starts as null, unlike in the main action, so rules without a
			// Translate XML element cause no pre-action at all.
			string translateType = null;
			string translationRules = xrefRow["TranslationRules"] as string;
			if (!RedString.Empty(translationRules) && RedXmlTool.IsLikeXml(translationRules, TranslateText))
			{
				translateType = RedXmlTool.GetPropertyValue(TypeText, translationRules);
			}
			if (translateType == ImportTblFileText)
			{
				NormalizationXrefData.ImportTblFileActions preAction = NormalizationXrefData.ImportTblFileActions.None;
				string preActionName = RedXmlTool.GetPropertyValue(PreActionText, translationRules);
				if (!RedString.Empty(preActionName))
				{
					preAction = (NormalizationXrefData.ImportTblFileActions)Enum.Parse(typeof(NormalizationXrefData.ImportTblFileActions), preActionName, true);
				}
				switch (preAction)
				{
					case NormalizationXrefData.ImportTblFileActions.DeleteByKeyValue:
						// DeleteAndAddRecordsFromData deletes first, so the following add compares
						// file values only against the rows that survived the delete.
						DeleteExistingTblFileRecords(translationRules, xrefRow, ref deletesCounter);
						break;
					case NormalizationXrefData.ImportTblFileActions.DeleteAndAddRecordsFromData:
						DeleteExistingTblFileRecords(translationRules, xrefRow, ref deletesCounter);
						AddTblFileRecordsFromData(translationRules, xrefRow, ref insertsCounter);
						break;
					case NormalizationXrefData.ImportTblFileActions.AddRecordsFromData:
						AddTblFileRecordsFromData(translationRules, xrefRow, ref insertsCounter);
						break;
					case NormalizationXrefData.ImportTblFileActions.ChangeKeyValues:
						// The key to rename comes from the rule, else from SourceKeyValue, the old
						// key; every loaded row is given DestinationKeyValue.
						string existingKeyValue = RedXmlTool.GetPropertyValue(PreActionKeyValueText, translationRules);
						if (RedString.Empty(existingKeyValue))
						{
							existingKeyValue = xrefRow["SourceKeyValue"] as string;
						}
						LookupData tblFileData = new LookupData();
						tblFileData.ConnectionString = destinationDirectoryInfo.ConnectionString;
						tblFileData.LoadByLookupKey(existingKeyValue);
						if (tblFileData.RowCount > 0)
						{
							changeKeyCounter += tblFileData.RowCount;
							string newKeyValue = xrefRow["DestinationKeyValue"] as string;
							// The RowCount check is needed because a do-while runs its body once
							// even with no rows; Rewind then lets the loop visit every loaded row.
							tblFileData.Rewind();
							do
							{
								tblFileData.s_Tbl_key = newKeyValue;
							}
							while (tblFileData.MoveNext());
							// One Save writes all rows changed in the loop.
							tblFileData.Save();
						}
						break;
					case NormalizationXrefData.ImportTblFileActions.UpdateRecordsToUpperCase:
						// Unlike ChangeKeyValues, the fallback here is DestinationKeyValue, since
						// this action works on keys already in their destination form.
						existingKeyValue = RedXmlTool.GetPropertyValue(PreActionKeyValueText, translationRules);
						if (RedString.Empty(existingKeyValue))
						{
							existingKeyValue = xrefRow["DestinationKeyValue"] as string;
						}
						tblFileData = new LookupData();
						tblFileData.ConnectionString = destinationDirectoryInfo.ConnectionString;
						tblFileData.LoadByLookupKey(existingKeyValue);
						if (tblFileData.RowCount > 0)
						{
							tblFileData.Rewind();
							do
							{
								tblFileData.s_Tbl_key = tblFileData.s_Tbl_key.ToUpper();
								tblFileData.s_Tbl_value = tblFileData.s_Tbl_value.ToUpper();
								tblFileData.s_Tbl_desc = tblFileData.s_Tbl_desc.ToUpper();
							}
							while (tblFileData.MoveNext());
							tblFileData.Save();
						}
						break;
					case NormalizationXrefData.ImportTblFileActions.None:
					default:
						break;
				}
			}
		}

// AddTblFileRecordsFromData, perform insert of tblfile records from file based on translation rules
		private void AddTblFileRecordsFromData(string translationRules, DataRow xrefRow, ref int insertsCounter)
		{
			// The key falls back to DestinationKeyValue when the rule gives none.
			string existingKeyValue = RedXmlTool.GetPropertyValue(PreActionKeyValueText, translationRules);
			if (RedString.Empty(existingKeyValue))
			{
				existingKeyValue = xrefRow["DestinationKeyValue"] as string;
			}
			string dataScopeText = RedXmlTool.GetPropertyValue(DataScopeText, translationRules);
			// Without a data scope or a key nothing is inserted.
			if (RedString.Empty(dataScopeText) || RedString.Empty(existingKeyValue)) return;
			// The scope name is parsed ignoring case; an unknown name throws to the caller.
			NormalizationXrefData.DataForTblFileScopes scope = (NormalizationXrefData.DataForTblFileScopes)Enum.Parse(typeof(NormalizationXrefData.DataForTblFileScopes), dataScopeText, true);
			string fileKey = GetTblFileDataFileKey(existingKeyValue, scope);
			string filepath = GetDataForTblFileFilePath(fileKey);
			Hashtable hash = new Hashtable();
			// A missing data file leaves the hash empty, and the return below then skips the
			// import.
			if (File.Exists(filepath))
			{
				FileIO.FromSpecialValuePerLineFile(hash, filepath);
			}
			if (hash.Count == 0) return;
			LookupData tblFile = new LookupData();
			tblFile.ConnectionString = destinationDirectoryInfo.ConnectionString;
			tblFile.LoadByLookupKey(existingKeyValue);
			Hashtable existingValuesHash = new Hashtable();
			if (tblFile.RowCount > 0)
			{
				tblFile.Rewind();
				do
				{
					// Existing values are stored trimmed and lowercased, so " Oil" and "oil" count
					// as the same value.
					existingValuesHash[tblFile.s_Tbl_value.Trim().ToLower()] = true;
				}
				while (tblFile.MoveNext());
			}

			foreach (string newValue in hash.Keys)
			{
				// A file entry is skipped only when its hash key equals an existing value in that
				// trimmed, lowercase form; the inserted value is the hash's value for that key,
				// not the key.
				if (existingValuesHash[newValue] == null)
				{
					string newDesc = "";
					// Keys starting with CATEGORY in any case, such as "Category Type", get the
					// description FORM=RECORD; all others get an empty description.
					if (existingKeyValue.ToUpper().IndexOf("CATEGORY") == 0)
					{
						newDesc = "FORM=RECORD";
					}
					// Records added from data files get an empty memo and are never uppercased.
					AddNewTblFileRecord(existingKeyValue, hash[newValue].ToString(), newDesc, "", ref insertsCounter, false);
				}
			}
		}

// DeleteExistingTblFileRecords, perform delete of tblfile records based on translation rules
		private void DeleteExistingTblFileRecords(string translationRules, DataRow xrefRow, ref int deletesCounter)
		{
			string existingKeyValue = RedXmlTool.GetPropertyValue(PreActionKeyValueText, translationRules);
			if (RedString.Empty(existingKeyValue))
			{
				existingKeyValue = xrefRow["DestinationKeyValue"] as string;
			}
			LookupData tblFileData = new LookupData();
			tblFileData.ConnectionString = destinationDirectoryInfo.ConnectionString;
			tblFileData.LoadByLookupKey(existingKeyValue);
			if (tblFileData.RowCount > 0)
			{
				// With type "contains", rows whose value holds any listed exception are kept; any
				// other type, including an empty one, deletes every loaded row.
				string deletionExceptionTypeXmlData = RedXmlTool.GetPropertyValue(DeletionExceptionTypeText, translationRules);
				switch (deletionExceptionTypeXmlData.ToLower())
				{
					case "contains":
						string deletionExceptionsXmlData = RedXmlTool.GetPropertyValue(DeletionExceptionsText, translationRules);
						// The exceptions are split on commas, and each is trimmed and lowercased
						// before matching. With "oil, water", a row "Watercolor" is kept and "Ink"
						// is deleted. An empty list splits to one empty string, which every value
						// contains, so nothing is deleted.
						string[] exceptions = deletionExceptionsXmlData.Split(',');
						tblFileData.Rewind();
						// Rows are collected first and deleted after the loop, so deleting does
						// not disturb the cursor walk.
						ArrayList deleteMeRows = new ArrayList();
						do
						{
							bool exceptionFound = false;
							foreach (string value in exceptions)
							{
								if (tblFileData.s_Tbl_value.ToLower().Contains(value.Trim().ToLower()))
								{
									exceptionFound = true;
									break;
								}
							}
							if (!exceptionFound)
							{
								deletesCounter++;
								deleteMeRows.Add(tblFileData.GetCurrentDataRow());
							}
						}
						while (tblFileData.MoveNext());
						foreach (DataRow deleteRow in deleteMeRows)
						{
							deleteRow.Delete();
						}
						break;
					default:
						deletesCounter += tblFileData.RowCount;
						tblFileData.DeleteAll();
						break;
				}
				// One Save writes the deletes from either branch.
				tblFileData.Save();
			}
		}

// AddStandardTables, define which tables will not be imported, but replaced by the system tables
		private Hashtable AddStandardTables()
		{
			// Hashtable.Add throws on a duplicate key, so each entry below must be unique; the
			// values are unused and only key membership matters.
			Hashtable standardTables = new Hashtable();

			standardTables.Add("ACQ TYPE  ", "");
			standardTables.Add("AFF TRIBES", "");
			standardTables.Add("AGE GEO   ", "");
			standardTables.Add("AGE PALEO ", "");
			standardTables.Add("APPR BASIS", "");
			standardTables.Add("APPRREASON", "");
			standardTables.Add("APPRTYPE  ", "");
			standardTables.Add("AQ TERMS  ", "");
			standardTables.Add("CARRY INS ", "");
			standardTables.Add("CARRY SHIP", "");
			standardTables.Add("CATALG LVL", "");
			standardTables.Add("CATALOG   ", "");
			standardTables.Add("CATALOG LE", "");
			standardTables.Add("CATALOG ST", "");
			standardTables.Add("CLASS 1   ", "");
			standardTables.Add("CLASS 4   ", "");
			standardTables.Add("CND REASON", "");
			standardTables.Add("CONDITION ", "");
			standardTables.Add("CONDREASON", "");
			standardTables.Add("CONS STAT ", "");
			standardTables.Add("CONVEYANCE", "");
			standardTables.Add("CUSTODY DO", "");
			standardTables.Add("DEAC STATU", "");
			standardTables.Add("DEAC TYPE ", "");
			standardTables.Add("DEACC STAT", "");
			standardTables.Add("DISP DOC  ", "");
			standardTables.Add("EXHIBIT ST", "");
			standardTables.Add("EXHIBIT TY", "");
			standardTables.Add("FREQUENCY ", "");
			standardTables.Add("INSUR. PD ", "");
			standardTables.Add("LINK TYPE ", "");
			standardTables.Add("LOAN STATU", "");
			standardTables.Add("M STATE   ", "");
			standardTables.Add("MARKINGS  ", "");
			standardTables.Add("MODIFIER  ", "");
			standardTables.Add("NAGPRA    ", "");
			standardTables.Add("NON SOC   ", "");
			standardTables.Add("QUABEVIK       ", "");
			standardTables.Add("OBJECT STA", "");
			standardTables.Add("PERIOD    ", "");
			standardTables.Add("POSS/PROB ", "");
			standardTables.Add("PRIORITY  ", "");
			standardTables.Add("PURPOSE   ", "");
			standardTables.Add("REASON    ", "");
			standardTables.Add("REPRODUCTI", "");
			// SEX is treated as a standard table only for the Quabevik collection style; otherwise
			// it is imported like any other key.
			if (destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Quabevik) standardTables.Add("SEX       ", "");
			standardTables.Add("SHIP PD BY", "");
			standardTables.Add("STATE     ", "");
			standardTables.Add("STORAGE UN", "");
			standardTables.Add("THIN SECTI", "");
			standardTables.Add("TREAT BY  ", "");
			standardTables.Add("TREATMENT ", "");
			standardTables.Add("TYPE B    ", "");
			standardTables.Add("UNIT      ", "");
			standardTables.Add("YESNO     ", "");
			standardTables.Add("YESNOONLY ", "");

			return standardTables;
		}
	}
}
