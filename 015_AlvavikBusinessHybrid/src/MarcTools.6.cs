/*
 * Converts imported MARC data into Alvavik records. It also builds per-tag indicator strings for
 * authority headings. ImportMarc must run before ImportMarcToRed, and the two run in that order.
 * ImportMarc takes the MARC rows staged under negative record ids and matches each one to an
 * existing record through its 001 tag (and, for authorities, through its browse term). It queues
 * new records for insert and merges or replaces the MARC rows of duplicates. ImportMarcToRed then
 * replays per-record state cached in the instance's lists into ProcessMarcToRed and reuses the
 * counts message that ImportMarc built. The marcxref mapping rows, the current marcfmt rows, the
 * duplicate mappings and the pending MARC data are instance fields shared across these methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// MarcTools is a collection of utilities to manage the process of converting
	/// MARC import data into a form that Alvavik can use.
	/// </summary>
	public partial class MarcTools
	{
		#region Public Methods

		#region Static Methods

		/// <summary>
		/// Get the authorities indicators.
		/// </summary>
		/// <param name="entities">The authorities entities object.</param>
		/// <param name="getMethod">The source from which to make the determination.</param>
		/// <param name="possibleIndicator1">Candidate indicator 1.</param>
		/// <param name="possibleIndicator2">Candidate indicator 2.</param>
		/// <param name="validTags">The tags that are relevant.</param>
		/// <param name="localSubjectTag">If the site has a local subject tag they want to use instead, for example 690.</param>
		public static string GetAuthoritiesIndicatorsRFM(DataDirectoryInfo directoryInfo, AuthoritiesEntities entities, IndicatorsGetMethod getMethod, string possibleIndicator1, string possibleIndicator2, ValidTags validTags, string localSubjectTag)
		{
			// Both lists are keyed by MARC tag, and SortedList orders the keys, so the result
			// lists tags in ascending order. For example, a personal name with both flags set and
			// no local tag yields "100 __a __# ||600 __a __b ||700 __a __#".
			SortedList indicator1List = new SortedList();
			SortedList indicator2List = new SortedList();
			string indicator1 = null;
			string indicator2 = null;

			// Only this get method fills the lists; any other value leaves indicator1 null, and
			// the method returns an empty string.
			if (getMethod == IndicatorsGetMethod.InferFromAuthoritiesTermType)
			{
				// The term type is matched in lower case. An unrecognised type, or "other term",
				// leaves indicator1 null and produces an empty result.
				switch (entities.AuthoritiesEntity.s_TermType.ToLower())
				{
					case "personal name":
						// A caller-supplied indicator wins unless it is empty; otherwise the
						// indicator is looked up in the marcxref mapping for authority tag 100.
						indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "100", 1) : possibleIndicator1;
						indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "100", 2) : possibleIndicator2;
						// Main and added entry tags always get "#" as their second indicator; only
						// the subject tag carries the computed second indicator.
						if ((validTags & ValidTags.MainOrAddedEntry) != 0)
						{
							indicator1List["100"] = indicator1;
							indicator1List["700"] = indicator1;
							indicator2List["100"] = "#";
							indicator2List["700"] = "#";
						}
						if ((validTags & ValidTags.Subject) != 0)
						{
							// Only a null localSubjectTag selects the default 6xx tag; any other
							// value, including an empty string, becomes the subject key.
							string bottomTag = localSubjectTag == null ? "600" : localSubjectTag;
							indicator1List[bottomTag] = indicator1;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "corporate name":
					case "jurisdiction name":
						indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "110", 1) : possibleIndicator1;
						indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "110", 2) : possibleIndicator2;
						if ((validTags & ValidTags.MainOrAddedEntry) != 0)
						{
							indicator1List["110"] = indicator1;
							indicator1List["710"] = indicator1;
							indicator2List["110"] = "#";
							indicator2List["710"] = "#";
						}
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "610" : localSubjectTag;
							indicator1List[bottomTag] = indicator1;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "meeting name":
						indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "111", 1) : possibleIndicator1;
						indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "111", 2) : possibleIndicator2;
						if ((validTags & ValidTags.MainOrAddedEntry) != 0)
						{
							indicator1List["111"] = indicator1;
							indicator1List["711"] = indicator1;
							indicator2List["111"] = "#";
							indicator2List["711"] = "#";
						}
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "611" : localSubjectTag;
							indicator1List[bottomTag] = indicator1;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "uniform title":
						// For uniform titles, the first indicator is computed from the nonfiling
						// characters of the uniform title text rather than taken from the marcxref
						// table.
						indicator1 = RedString.Empty(possibleIndicator1) ? GetIndicatorNonfilingNumber(directoryInfo, entities.AuthoritiesEntity.s_UniformTitle) : possibleIndicator1;
						indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "130", 2) : possibleIndicator2;
						if ((validTags & ValidTags.MainOrAddedEntry) != 0)
						{
							indicator1List["130"] = indicator1;
							indicator1List["730"] = indicator1;
							indicator2List["130"] = "#";
							indicator2List["730"] = "#";
						}
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "630" : localSubjectTag;
							indicator1List[bottomTag] = indicator1;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "topic term":
						// Topical and later term types set indicators only when the Subject flag
						// is present, so without it they return an empty string.
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "650" : localSubjectTag;
							indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "150", 1) : possibleIndicator1;
							indicator1List[bottomTag] = indicator1;
							indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "150", 2) : possibleIndicator2;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "geographic term":
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "651" : localSubjectTag;
							indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "151", 1) : possibleIndicator1;
							indicator1List[bottomTag] = indicator1;
							indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "151", 2) : possibleIndicator2;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "genre/form":
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "655" : localSubjectTag;
							indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "155", 1) : possibleIndicator1;
							indicator1List[bottomTag] = indicator1;
							indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "155", 2) : possibleIndicator2;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "occupation":
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "656" : localSubjectTag;
							// Occupation and function look up indicators under their own 6xx tag
							// instead of a 1xx authority tag.
							indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "656", 1) : possibleIndicator1;
							indicator1List[bottomTag] = indicator1;
							indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "656", 2) : possibleIndicator2;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "function":
						if ((validTags & ValidTags.Subject) != 0)
						{
							string bottomTag = localSubjectTag == null ? "657" : localSubjectTag;
							indicator1 = RedString.Empty(possibleIndicator1) ? GetRedIndicator(directoryInfo, entities, "657", 1) : possibleIndicator1;
							indicator1List[bottomTag] = indicator1;
							indicator2 = RedString.Empty(possibleIndicator2) ? GetRedIndicator(directoryInfo, entities, "657", 2) : possibleIndicator2;
							indicator2List[bottomTag] = indicator2;
						}
						break;

					case "other term":
						break;
				}
			}
			// A non-null indicator1 means some branch ran. If neither flag selected a tag, the
			// lists are empty and the builder still yields "".
			if (indicator1 != null)
			{
				StringBuilder results = new StringBuilder();
				foreach (string topTag in indicator1List.Keys)
				{
					// Entries are joined with " ||", and each entry has the form "tag __indicator1
					// __indicator2".
					if (results.Length > 0) results.Append(" ||");
					results.Append(
						topTag + 
						" __" + indicator1List[topTag] +
						" __" + indicator2List[topTag]);
				}
				return results.ToString();
			}
			else
				return "";
		}

		#region GetRedIndicator

		private static string GetRedIndicator(DataDirectoryInfo directoryInfo, EntitiesInfo entitiesInfo, string tag, int indicatorNumber)
		{
			// Each static lookup creates a fresh MarcTools, so the query state it overwrites
			// belongs to that throwaway instance and not to the caller's.
			MarcTools mt = new MarcTools(directoryInfo);
			return mt.GetRedIndicator(entitiesInfo, tag, indicatorNumber);
		}

		#endregion

		#region GetMarcIndicator

		private string GetRedIndicator(EntitiesInfo entitiesInfo, string tag, int indicatorNumber)
		{
			// Replaces this instance's redEntitiesInfo and marcxref fields, which the merge and
			// authorities-duplicate code also read, so calling it on a live instance changes their
			// state.
			this.redEntitiesInfo = entitiesInfo;
			this.marcxrefEntities = (MarcxrefEntities)EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Marcxref);
			this.marcxrefData = marcxrefEntities.Marcxref;
			this.marcxrefData.ConnectionString = directoryInfo.ConnectionStrings[entitiesInfo.MasterEntityTableName];

			this.marcxrefData.Where.Database.Value = this.redEntitiesInfo.MasterEntityTableName;
			this.marcxrefData.Where.Database.Operator = WhereParameter.Operand.Equal;
			this.marcxrefData.Where.Tag.Value = tag;
			this.marcxrefData.Where.Tag.Operator = WhereParameter.Operand.Equal;
			// For indicatorNumber 2, the pattern is "%I2InTblDesc%", which selects mapping rows
			// whose ind_calc mentions that indicator's marker.
			this.marcxrefData.Where.Ind_calc.Value = "%I" + indicatorNumber + "InTblDesc%";
			this.marcxrefData.Where.Ind_calc.Operator = WhereParameter.Operand.Like;
			this.marcxrefData.Query.Load();
			
			string indicator = "#";
			
			if (this.marcxrefData.RowCount != 0)
			{
				// The indicator comes from the ind_calc of the current row after the load. With no
				// matching rows, it stays "#".
				indicator = this.GetIndicatorInTblDesc(this.marcxrefData.Ind_calc, 0, 0, "");
			}
			// An empty lookup result falls back to "#", the same blank marker used for main-entry
			// second indicators.
			if (RedString.Empty(indicator))
			{
				indicator = "#";
			}
			return indicator;
		}

		/// <summary>
		/// Reduces a raw value to a single character: "12" becomes "1", and a null or empty value
		/// becomes "#".
		/// </summary>
		public static string GetRedIndicator(string indicatorValue)
		{
			string indicator = indicatorValue;
			if (RedString.Empty(indicator))
			{
				indicator = "#";
			}
			indicator = indicator.Substring(0, 1);
			// Rechecks the one-character result, so a character that RedString.Empty treats as
			// empty also becomes "#".
			if (RedString.Empty(indicator))
			{
				indicator = "#";
			}
			return indicator;
		}

		#endregion

		#endregion

		public bool OnlyIfImportDataNewer 
		{
			get 
			{
				return this.onlyIfImportDataNewer; 
			}
			set 
			{
				this.onlyIfImportDataNewer = value; 
			}
		}

		/// <summary>
		/// Creates the reporting tables if needed, then purges negative-record-id marcfmt rows for
		/// the table. Only a non-zero count is logged, and the method returns true whenever it
		/// completes.
		/// </summary>
		public bool PrepareForImport(EntityTableNames mainRedTable)
		{
			if (this.updateActionsTable == null)
				this.CreateReportingTables(true);

			int deletedCount = 0;
			deletedCount = this.DeleteNegativeRecordIdMarcfmtRecords(mainRedTable);
			if (deletedCount > 0)
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, deletedCount.ToString() + " invalid MARC tags probably left over from a prior failed import were deleted."));
			return true;
		}

		/// <summary>
		/// Returns how many negative-record-id marcfmt rows were deleted; the connection is chosen
		/// by the table's name.
		/// </summary>
		public int DeleteNegativeRecordIdMarcfmtRecords(EntityTableNames mainRedTable)
		{
			int deletedCount = 0;

			MarcfmtData data = new MarcfmtData();
			data.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];

			deletedCount = data.DeleteNegativeRecordIdRecords(mainRedTable.ToString());
			return deletedCount;
		}

		/// <summary>
		/// The marcxref mapping must load first, because the merge path and the authorities
		/// duplicate check iterate and filter marcxrefData. Any failure logs an error and returns
		/// false, leaving earlier records already processed.
		/// </summary>
		public bool ImportMarc(EntityTableNames mainRedTable, DuplicateMarcfmtOptions duplicateMarcfmtOption, ImportUpdateOptions importUpdateOption, CharacterEncodingOptions CharacterEncodingOption)
		{
			this.characterEncodingOption = CharacterEncodingOption;
			
			if (this.updateActionsTable == null)
				this.CreateReportingTables(true);

			if (!this.LoadMarcXrefData(mainRedTable))
			{
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to load MARC mapping data for "+mainRedTable.ToString()));
				return false;
			}

			// Newly imported MARC records are identified by the negative record ids they carry in
			// the marcfmt table; finding none throws a RedException.
			int[] newlyAddedPrimaryKeys = this.GetNewlyAddedPrimaryKeys(mainRedTable);
			if (newlyAddedPrimaryKeys == null || newlyAddedPrimaryKeys.Length == 0)
			{
				throw new RedException("Either no MARC data was in the import file or there was a problem getting the MARC data from the import file into the MARC data table.");
			}

			// Maps each incoming key to an existing record id; a missing entry means the record is
			// new.
			Hashtable duplicateRecordIdMappings = this.GetDuplicateRecordIdMappings(mainRedTable, newlyAddedPrimaryKeys);

			this.newRecordIdMappings = new Hashtable();
			int ignoredDuplicates = 0;
			int processedAsNew = 0;
			foreach (int newlyAddedPrimaryKey in newlyAddedPrimaryKeys)
			{
				// -1 marks "no duplicate". The is-int test covers both absent keys and entries set
				// to null.
				int existingPrimaryKey = -1;
				if (duplicateRecordIdMappings[newlyAddedPrimaryKey] is int)
					existingPrimaryKey = (int) duplicateRecordIdMappings[newlyAddedPrimaryKey];
				if (existingPrimaryKey == -1)			// New record
				{
					this.marcFmtData = this.LoadMarcFmtData(mainRedTable, newlyAddedPrimaryKey, true);
					if (this.marcFmtData == null)
					{
						this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to load MARC record data for "+mainRedTable.ToString()+" table with record_id="+newlyAddedPrimaryKey.ToString()));
						return false;
					}
					// Sorting by seq_nbr logs the update actions in field order. The do/while logs
					// the current row before advancing, so the first row after Rewind is included.
					this.marcFmtData.DefaultView.Sort = "seq_nbr";
					this.marcFmtData.Rewind();
					do
					{
						this.AddUpdateActionEntry(newlyAddedPrimaryKey, newlyAddedPrimaryKey.ToString() + " (new)", marcFmtData.s_Header, UpdateActions.Insert, "", this.GetMarcIndicatorsPlusData(this.marcFmtData, DataRowVersion.Current));
					}
					while (this.marcFmtData.MoveNext());

					// The -1 entry marks this record as new; MayNeedToUpdateRedData and
					// ImportMarcToRed's NewRecordsOnly filter read this marker.
					this.newRecordIdMappings[newlyAddedPrimaryKey] = -1;

					if (!this.AddRedData(mainRedTable, newlyAddedPrimaryKey))
					{
						this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to add "+mainRedTable.ToString()+" table data (and related data) for record_id="+newlyAddedPrimaryKey.ToString()));
						return false;
					}
					processedAsNew++;
				}
				else								// Duplicate record
				{
					// The duplicate path loads the existing Alvavik data and MARC rows, lets the
					// duplicate option decide, then applies the pending MARC data.
					// ApplyPendingMarcfmtData also runs when the option chose to ignore the
					// record.
					if (!this.LoadRedData(mainRedTable, existingPrimaryKey))
					{
						this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to load "+mainRedTable.ToString()+" table data (and related data) for record_id="+existingPrimaryKey.ToString()));
						return false;
					}
					this.marcFmtData = this.LoadMarcFmtData(mainRedTable, existingPrimaryKey, true);
					if (this.marcFmtData == null)
					{
						this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to load MARC record data for "+mainRedTable.ToString()+" table with record_id="+existingPrimaryKey.ToString()));
						return false;
					}
					if (this.ProcessImportForMarcfmt(mainRedTable, newlyAddedPrimaryKey, existingPrimaryKey, duplicateMarcfmtOption, ref ignoredDuplicates) == false)
						return false;
					this.ApplyPendingMarcfmtData();
				}
			}
			this.resultsMessage = new StringBuilder();
			if (ignoredDuplicates > 0)
			{
				this.resultsMessage.Append(ignoredDuplicates.ToString()+" duplicate MARC record(s) ignored, ");
			}
			// The processed duplicates are what remains after removing new and ignored records.
			// With 10 keys, 3 new and 2 ignored, the message reads "2 … ignored, 5 … processed and
			// 3 new …".
			this.resultsMessage.Append((newlyAddedPrimaryKeys.Length - ignoredDuplicates - processedAsNew).ToString() + " duplicate MARC record(s) processed and ");
			this.resultsMessage.Append(processedAsNew.ToString() + " new MARC record(s) processed.");
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Information, this.resultsMessage.ToString()));
			if (this.GetUpdateActionsTable(true).Rows.Count == 0)
			{
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Information, "No MARC data updates needed."));
			}
			return true;
		}
		
		/// <summary>
		/// Returns true before any import has run, or when at least one record was recorded as new;
		/// it returns false only when every mapped record was a duplicate.
		/// </summary>
		public bool MayNeedToUpdateRedData
		{
			get
			{
				if (this.newRecordIdMappings == null) return true;
				foreach (int newRecordId in this.newRecordIdMappings.Values)
				{
					if (newRecordId == -1)
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Second pass over the records cached in marcFmtDataList. Each record's cached state is
		/// restored into the instance fields that ProcessMarcToRed and ApplyPendingRedData work on,
		/// and the log reuses ImportMarc's counts message with "MARC" replaced by "Alvavik".
		/// </summary>
		public bool ImportMarcToRed(EntityTableNames mainRedTable, DuplicateMarcfmtOptions duplicateMarcfmtOption, ImportUpdateOptions importUpdateOption)
		{
			// Cleared here so later steps can tell the secondary MARC-to-Alvavik pass from the
			// primary import.
			this.performingPrimaryProcess = false;
			foreach (int recordId in this.marcFmtDataList.Keys)
			{
				// NewRecordsOnly restricts the pass to records mapped to -1 by ImportMarc; every
				// other option processes all cached records.
				if (importUpdateOption != ImportUpdateOptions.NewRecordsOnly || (this.newRecordIdMappings != null && this.newRecordIdMappings[recordId] is int && (int) this.newRecordIdMappings[recordId] == -1))
				{
					// All four fields must be switched together, because the processing steps read
					// them rather than taking parameters.
					this.currentRedData = (Hashtable) this.currentRedDataList[recordId];
					this.pendingRedData = (SortedList) this.pendingRedDataList[recordId];
					this.redEntitiesInfo = (EntitiesInfo) this.redEntitiesInfoList[recordId];
					this.marcFmtData = (MarcfmtData) this.marcFmtDataList[recordId];

					this.ProcessMarcToRed();
				
					this.ApplyPendingRedData();
				}
			}
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Information, this.resultsMessage.ToString().Replace("MARC", "Alvavik")));
			this.AddAuthoritiesLogEntry();
			if (this.GetUpdateActionsTable(false).Rows.Count == 0)
			{
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Information, "No Alvavik data updates needed."));
			}

			return true;
		}

		/// <summary>
		/// The first switch only gates the IfNewer options by date. A record that passes falls
		/// through to the second switch, which applies the merge or replace.
		/// </summary>
		private bool ProcessImportForMarcfmt(EntityTableNames mainRedTable, int newlyAddedPrimaryKey, int existingPrimaryKey, DuplicateMarcfmtOptions duplicateMarcfmtOption, ref int ignoredDuplicatesCount)
		{
			// Handle date option
			switch (duplicateMarcfmtOption)
			{
				case DuplicateMarcfmtOptions.MergeIfNewer:
				case DuplicateMarcfmtOptions.ReplaceIfNewer:
				{
					// See if the import record date is more recent than the existing service transaction
					DateTime newdt = DateTime.MinValue;
					// Sorting the view by header lets FindRows locate the 005 row, the MARC date
					// and time of the latest transaction, in the existing record.
					marcFmtData.DefaultView.Sort = "header";
					DataRowView[] foundRows = marcFmtData.DefaultView.FindRows("005");
					if (foundRows != null && foundRows.Length > 0)
					{
						object newdtobj = GetTransactionDate(foundRows[0].Row);
						try
						{
							// A missing or unparsable 005 leaves newdt at DateTime.MinValue, so
							// any real import date counts as newer.
							newdt = Convert.ToDateTime(newdtobj);
						}
						catch
						{
						}
					}
					MarcfmtData data = new MarcfmtData();
					data.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
					DateTime dt = data.GetImportTransactionDate(mainRedTable.ToString(), newlyAddedPrimaryKey);
					// Only the dates are compared, so an import dated the same day as the existing
					// record is counted as ignored.
					if (dt.Date <= newdt.Date) 
					{
						ignoredDuplicatesCount++;
						return true;
					}
					break;
				}
			}
			// Do as option says
			switch (duplicateMarcfmtOption)
			{
				case DuplicateMarcfmtOptions.Ignore:
					ignoredDuplicatesCount++;
					return true;
				case DuplicateMarcfmtOptions.MergeIfNewer:
				case DuplicateMarcfmtOptions.MergeAlways:
					return this.ProcessImportForMarcfmtMerge(mainRedTable, newlyAddedPrimaryKey, existingPrimaryKey);
				case DuplicateMarcfmtOptions.ReplaceIfNewer:
				case DuplicateMarcfmtOptions.ReplaceAlways:
					return this.ProcessImportForMarcfmtReplace(mainRedTable, newlyAddedPrimaryKey, existingPrimaryKey);
				// An unrecognised option returns false, which makes ImportMarc log nothing further
				// and return false.
				default: 
					return false;
			}
		}

		/// <summary>
		/// Replace keeps the existing marcfmt rows but blanks their indicators and field data, then
		/// queues the incoming rows as the new content.
		/// </summary>
		private bool ProcessImportForMarcfmtReplace(EntityTableNames mainRedTable, int newlyAddedPrimaryKey, int existingPrimaryKey)
		{
			this.marcFmtData.Rewind();
			do
			{
				this.marcFmtData.s_Indicators = string.Empty;
				this.marcFmtData.s_Marc_fld = string.Empty;
			}	
			while (this.marcFmtData.MoveNext());

			this.StorePendingIncomingMarcfmtData(mainRedTable, newlyAddedPrimaryKey);

			return true;
		}

		/// <summary>
		/// Merge steps through every marcxref mapping row so that RemoveExistingMarcfmtData sees
		/// each one as current, then queues the incoming rows on top. This depends on marcxrefData
		/// having been loaded by ImportMarc.
		/// </summary>
		private bool ProcessImportForMarcfmtMerge(EntityTableNames mainRedTable, int newlyAddedPrimaryKey, int existingPrimaryKey)
		{
			// Process as a merge always operation--
			// look for 1-1 repeatable tags, make single tag with merged indicators and Marc_fld value
			// Data in the given Marcfmt table overrides existing values
			this.marcxrefData.Rewind();
			do
			{
				// If it is an existing table record and repeatable but not repeatable within tag (e.g. 001) do the following:
				this.RemoveExistingMarcfmtData();
			}
			while (this.marcxrefData.MoveNext());

			this.StorePendingIncomingMarcfmtData(mainRedTable, newlyAddedPrimaryKey);

			return true;
		}

		/// <summary>
		/// Loads the incoming record's rows and feeds each one into the pending MARC data in row
		/// order; if the load fails, it logs an error and returns false.
		/// </summary>
		private bool StorePendingIncomingMarcfmtData(EntityTableNames mainRedTable, int newlyAddedPrimaryKey)
		{
			// Now include incoming data, and as new data, already added to table without possible duplicate merge/replacements
			MarcfmtData incomingMarcFmtData = this.LoadMarcFmtData(mainRedTable, newlyAddedPrimaryKey, false);
			if (incomingMarcFmtData == null)
			{
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to load MARC record data for "+mainRedTable.ToString()+" table with record_id="+newlyAddedPrimaryKey.ToString()));
				return false;
			}
			incomingMarcFmtData.Rewind();
			do
			{
				this.StorePendingMarcData(incomingMarcFmtData);
			}
			while (incomingMarcFmtData.MoveNext());

			return true;
		}

		/// <summary>
		/// Rows whose header and synchronization key parts produce the same key share one MarcInfo.
		/// The first row creates it with both indicators flagged for update, and later rows merge
		/// their indicators and field data into it.
		/// </summary>
		private void StorePendingMarcData(MarcfmtData incomingMarcFmtData)
		{
			int recordId, tagNumber, occurrence;
			ExtractSynchronizationKeyParts(incomingMarcFmtData.s_SynchKey, out recordId, out tagNumber, out occurrence);
			string marcDataKey = GetMarcDataKey(incomingMarcFmtData.s_Header, recordId, tagNumber, occurrence);
			MarcInfo marcInfo = this.pendingMarcData[marcDataKey] as MarcInfo;
			if (marcInfo == null)
			{
				// The key without its first four characters is stored as the MarcInfo's
				// synchronization key.
				marcInfo = new MarcInfo(incomingMarcFmtData.s_Header, marcDataKey.Substring(4), incomingMarcFmtData.s_Indicators, incomingMarcFmtData.s_Marc_fld, IndicatorsToUpdateEnum.Indicator1 | IndicatorsToUpdateEnum.Indicator2);
				this.pendingMarcData[marcDataKey] = marcInfo;
			}
			else
			{
				marcInfo.Indicators = this.AddIndicatorData(marcInfo, incomingMarcFmtData.s_Indicators);
				marcInfo.Data = AddMarcData(marcInfo.Tag, marcInfo.SynchronizationKey, marcInfo.Data, incomingMarcFmtData.s_Marc_fld);
			}
		}
		
		#endregion

		#region Protected or Private Methods

		#region File Management

		/// <summary>
		/// Creates the reporting tables if needed, then returns the negative record ids of the
		/// staged rows for the table.
		/// </summary>
		public int[] GetNewlyAddedPrimaryKeys(EntityTableNames mainRedTable)
		{
			if (this.updateActionsTable == null)
				this.CreateReportingTables(true);

			MarcfmtData marcfmtData = new MarcfmtData();
			marcfmtData.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];

			int[] ids = marcfmtData.GetNegativeRecordIds(mainRedTable.ToString());
			return ids;
		}

		/// <summary>
		/// Uses a fresh MarcfmtData per key to add 001-based matches to the shared table. For
		/// authorities, the browse-term check then runs and can override or remove the match.
		/// </summary>
		private Hashtable GetDuplicateRecordIdMappings(EntityTableNames mainRedTable, int[] newlyAddedPrimaryKeys)
		{
			Hashtable ht = new Hashtable();
			
			foreach (int newlyAddedPrimaryKey in newlyAddedPrimaryKeys)
			{
				MarcfmtData marcfmtData = new MarcfmtData();
				marcfmtData.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];

				int[] dupPrimaryKeys;
				string incomingMarcRecordId;
				marcfmtData.UpdateDuplicateRecordIdMappings(mainRedTable.ToString(), newlyAddedPrimaryKey, ht, out dupPrimaryKeys, out incomingMarcRecordId);

				// "[unknown]" is the value reported when the incoming record has no 001, so no 001
				// match is possible and the record is treated as new.
				if (incomingMarcRecordId == "[unknown]")
				{
					this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "An incoming MARC record has no 001 tag, so there is no way to find a duplicate.  A new MARC record and Alvavik record will be created."));
				}
				else if (dupPrimaryKeys != null)
				{
					// A non-null dupPrimaryKeys means several records share the 001 value; the
					// table keeps the one chosen, and the others are only reported.
					this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Multiple Alvavik records exist with MARC 001 tag of '" + incomingMarcRecordId + "'.  Only one duplicate can be processed.  Processing for record ID " + ht[newlyAddedPrimaryKey] + ", ignoring for record ID(s) " + RedString.GetFriendlyStringList(dupPrimaryKeys) + "."));
				}
				// Handle Authorities duplicate check on MARC tags besides the 001
				this.UpdateDuplicateRecordIdMappingsForAuthorities(mainRedTable, newlyAddedPrimaryKey, ht);
			}
			return ht;
		}

		#endregion 

		/// <summary>
		/// Authorities only: the browse term built from the primary 1xx tag decides the duplicate.
		/// A match overrides any 001 mapping, with a warning if the two differ; no match removes
		/// the 001 mapping so the record is treated as new; an empty term leaves the mapping
		/// unchanged.
		/// </summary>
		private void UpdateDuplicateRecordIdMappingsForAuthorities(EntityTableNames mainRedTable, int primaryKey, Hashtable duplicateRecordIdMappings)
		{
			if (mainRedTable == EntityTableNames.Authorities)
			{
				// Get tag 1xx from Marcfmt and term type from Marcxref for that MARC tag
				MarcfmtData marcfmt = new MarcfmtData();
				marcfmt.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
				marcfmt.GetMarcfmtByRecordIDAndTags(primaryKey, AuthoritiesMarcInfo.GetPrimaryAuthoritiesTags(directoryInfo), mainRedTable.ToString());

				if (marcfmt.RowCount > 0)
				{
					// marcxrefData's view is shared with the merge code, so its row filter is
					// saved here and restored once the TERM lookup is done.
					string previousMarcfmtRowFilter = this.marcxrefData.DefaultView.RowFilter;
					this.marcxrefData.DefaultView.RowFilter = "field = 'TERM' and " + " tag = '" + marcfmt.s_Header + "'";
					this.marcxrefData.Rewind();
					if (this.marcxrefData.RowCount > 0)
					{
						// The authority key is built by combining the TERM mapping's imp_calc with
						// the current 1xx row, and existing authorities are then looked up by that
						// readable key.
						string authorityKey = this.CombineStrings(marcxrefData.s_Imp_calc, marcfmt.GetCurrentDataRow());
						if (!RedString.Empty(authorityKey))
						{
							AuthoritiesData existingData = new AuthoritiesData();
							existingData.ConnectionString = directoryInfo.ConnectionStrings["authorities"];
							existingData.LoadByReadablePrimaryKey(authorityKey);
							if (existingData.RowCount > 0)
							{
								// Check for previous determination--if the tag 001 determination is not 
								if (duplicateRecordIdMappings[primaryKey] is int && (int)duplicateRecordIdMappings[primaryKey] != existingData.Record_id)
								{
									this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "There is already an authorities record (Id = " + duplicateRecordIdMappings[primaryKey] + ") for this MARC data (matched by 001 tag), but the browse term has changed. Another authorities record (Id = " + existingData.Record_id + ") matches the new browse term, and this record is being considered the duplicate."));
								}
								duplicateRecordIdMappings[primaryKey] = existingData.Record_id;
							}
							else
							{
								if (duplicateRecordIdMappings[primaryKey] is int)
								{
									// Previous interpretation is wrong--it is dup of a different MARC record
									this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "There is already an authorities record (Id = " + duplicateRecordIdMappings[primaryKey] + ") for this MARC data (matched by 001 tag), but the browse term has changed. Therefore this MARC data is being treated as not having a duplicate."));
									// Removing the entry makes ImportMarc's is-int test fail, so
									// the record takes the new-record path.
									duplicateRecordIdMappings[primaryKey] = null;
									duplicateRecordIdMappings.Remove(primaryKey);
								}
							}
						}
					}
					this.marcxrefData.DefaultView.RowFilter = previousMarcfmtRowFilter;
				}
			}
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		private bool CanRepeatWithinTag
		{
			get
			{
				bool needToAdd = true;
				return needToAdd;
			}
		}

		#endregion
		#region Static Methods

		/// <summary>
		/// Defaults to a single "Blank" record type. When the condition looks like XML and has a
		/// non-empty RecordTypesText property, that value is split on ";", so "a;c" becomes ["a",
		/// "c"].
		/// </summary>
		private static void GetRecordTypesInfo(string condition, out string[] recordTypes)
		{
			recordTypes = new[] { "Blank" };
			if (RedXmlTool.IsLikeXml(condition))
			{
				string newRecordTypesString = RedXmlTool.GetPropertyValue(RecordTypesText, condition);
				if (!RedString.Empty(newRecordTypesString))
					recordTypes = RedString.Split(newRecordTypesString, ";");
			}
		}

		#endregion
	}
}
