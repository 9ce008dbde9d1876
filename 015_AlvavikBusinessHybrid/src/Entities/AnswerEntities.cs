/*
 * Wraps a single answer table row (AnswerData) as a module entity, identified to users by the
 * acronym, fackey and nr columns. Static caches of per-question settings (record type and the Y/N
 * flags okdef, okaction, okcomm and okcost) are filled once from every question row on first
 * lookup. After that they are shared by all instances, whatever connection string later callers
 * pass. Before a save, a change to any tracked answer column prepends the row's original values to
 * its history memo. GetAnswerHistoryData parses that memo back into one answer row per entry.
 * Copying to another data directory copies the answer first, then its facility and cover rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class AnswerEntities: EntitiesInfo
	{
		public override ModuleNames ModuleName { get { return ModuleNames.ACPAnswer; } }
		public override string PrimaryKeyColumn { get { return "id"; } }
		public override EntityTableNames EntityTableName { get { return EntityTableNames.Answer; } }

		public override bool LoadByReadableKeyArray(object[] keys)
		{
			return AnswerEntity.LoadByReadableKeyArray(keys);
		}

		public override object[] ReadablePrimaryKeyArray
		{
			get
			{
				// The order acronym, fackey, nr matches ReadablePrimaryKeyColumnArray, and
				// LoadByReadableKeyArray expects its keys in that order.
				return new object[] { AnswerEntity.Acronym, AnswerEntity.Fackey, AnswerEntity.Nr };
			}
		}

		public override string[] ReadablePrimaryKeyColumnArray
		{
			get
			{
				return new string[] { "acronym", "fackey", "nr" };
			}
		}

		public override string ReadablePrimaryKeyColumn { get { return "acronym"; } }

		public AnswerData AnswerEntity{get {return this.MasterEntity as AnswerData;} set {MasterEntity=value;}}

		public const string RecordTypeYesNo = "YESNO";
		public const string RecordTypeYesNoNa = "YESNONA";
		static Hashtable recordTypes;
		static Hashtable okDeficiency;
		static Hashtable okAction;
		static Hashtable okComments;
		static Hashtable okCost;
		public string CompletedBy;

		/// <summary>
		/// The cache is built only while recordTypes is null, so only the first caller's connection
		/// string is used. Lookups use the trimmed nr. A missing entry, or any exception such as a
		/// null nr failing at Trim, returns "Blank".
		/// </summary>
		public static string GetRecordType(string connectionString, string nr)
		{
			try
			{
				if (recordTypes == null)
				{
					InitializeStaticHashTables(connectionString, nr);
				}
				if (recordTypes[nr.Trim()] is string)
				{
					return recordTypes[nr.Trim()].ToString();
				}
				else
				{
					return "Blank";
				}
			}
			catch { return "Blank"; }
		}

		static void InitializeStaticHashTables(string connectionString, string nr)
		{
			// All five tables are replaced together and keyed by the same trimmed question number,
			// so each getter can rely on recordTypes alone to know whether loading has happened.
			recordTypes = new Hashtable();
			okDeficiency = new Hashtable();
			okAction = new Hashtable();
			okComments = new Hashtable();
			okCost = new Hashtable();
			// No filter is set, so every question row is read, limited to the six listed columns.
			QuestionData data = new Alvavik.BusinessHybrid.ACP.QuestionData();
			data.ConnectionString = connectionString;
			data.Query.AddResultColumn("nr");
			data.Query.AddResultColumn("tbltyp");
			data.Query.AddResultColumn("okdef");
			data.Query.AddResultColumn("okaction");
			data.Query.AddResultColumn("okcomm");
            data.Query.AddResultColumn("okcost");
            data.Query.Load();

			if (data.RowCount > 0)
			{
				data.Rewind();

				do
				{
					recordTypes[data.s_Nr.Trim()] = data.s_Tbltyp.Trim();
					// A flag is true only when the trimmed text starts with Y in either case. For
					// example " yes" gives true, while "N" or an empty value gives false.
					okDeficiency[data.s_Nr.Trim()] = data.s_Okdef.Trim().Length > 0 && data.s_Okdef.Trim().ToUpper()[0] == 'Y';
					okAction[data.s_Nr.Trim()] = data.s_Okaction.Trim().Length > 0 && data.s_Okaction.Trim().ToUpper()[0] == 'Y';
					okComments[data.s_Nr.Trim()] = data.s_Okcomm.Trim().Length > 0 && data.s_Okcomm.Trim().ToUpper()[0] == 'Y';
					okCost[data.s_Nr.Trim()] = data.s_Okcost.Trim().Length > 0 && data.s_Okcost.Trim().ToUpper()[0] == 'Y';
				}
				while (data.MoveNext());
			}
		}

		/// <summary>
		/// An empty object that is not a new row has no nr to look up, so it reports "Blank".
		/// </summary>
		public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
		{
			if (AnswerEntity.RowCount > 0 || AnswerEntity.RowState() == DataRowState.Added)
			{
				return GetRecordType(this.ConnectionString, this.AnswerEntity.s_Nr);
			}
			else
			{
				return "Blank";
			}
		}

		/// <summary>
		/// Follows the same lazy-load pattern as GetRecordType. A question missing from the cache,
		/// or any exception, yields false. GetOkAction, GetOkComments and GetOkCost work the same
		/// way on their own tables.
		/// </summary>
		public static bool GetOkDeficiency(string connectionString, string nr)
		{
			try
			{
				if (recordTypes == null)
				{
					InitializeStaticHashTables(connectionString, nr);
				}
				if (okDeficiency[nr.Trim()] is bool)
				{
					return (bool)okDeficiency[nr.Trim()];
				}
				else
				{
					return false;
				}
			}
			catch { return false; }
		}

		public static bool GetOkAction(string connectionString, string nr)
		{
			try
			{
				if (recordTypes == null)
				{
					InitializeStaticHashTables(connectionString, nr);
				}
				if (okAction[nr.Trim()] is bool)
				{
					return (bool)okAction[nr.Trim()];
				}
				else
				{
					return false;
				}
			}
			catch { return false; }
		}

		public static bool GetOkComments(string connectionString, string nr)
		{
			try
			{
				if (recordTypes == null)
				{
					InitializeStaticHashTables(connectionString, nr);
				}
				if (okComments[nr.Trim()] is bool)
				{
					return (bool)okComments[nr.Trim()];
				}
				else
				{
					return false;
				}
			}
			catch { return false; }
		}

		public static bool GetOkCost(string connectionString, string nr)
		{
			try
			{
				if (recordTypes == null)
				{
					InitializeStaticHashTables(connectionString, nr);
				}
				if (okCost[nr.Trim()] is bool)
				{
					return (bool)okCost[nr.Trim()];
				}
				else
				{
					return false;
				}
			}
			catch { return false; }
		}

		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

			// Unmodified rows skip history entirely, so a save without edits adds no entry.
			if (!RowModified) return;

			bool HistoryableColumns = false;
			// A history entry is written only if at least one of the ten listed columns changed.
			// Edits to other columns alone leave History as it was.
			foreach (DataColumn col in MasterEntity.ColumnsThatHaveChanges())
			{
				if (col.ColumnName == "deficiency" ||
					col.ColumnName == "action" ||
					col.ColumnName == "comments" ||
					col.ColumnName == "yesnona" ||
					col.ColumnName == "the_cost" ||
					col.ColumnName == "fiscal" ||
					col.ColumnName == "last_year" ||
					col.ColumnName == "est_cost" ||
					col.ColumnName == "pct_correc" ||
					col.ColumnName == "other_q")
				{
					HistoryableColumns = true;
					break;
				}
			}

			if (HistoryableColumns)
			{
				string newHistoryRecord = string.Empty;
				// Uses the Original row version of each column, so the entry records the values as
				// they were before this edit, plus today's date and the current user's name. The
				// field order fixes the indexes GetAnswerHistoryData reads: date is 0, user is 1,
				// yesnona is 2 and so on up to other_q at 11.
				newHistoryRecord = FormattedMemoTools.CleanFormattedMemo(
					FormattedMemoTools.CreateFormattedMemoValue(
						DateTime.Now.Date.ToShortDateString(),
						RedSecurity.CurrentIdentity.Name,
						GetOriginalColumnAsString("yesnona"),
						GetOriginalColumnAsString("the_cost"),
						GetOriginalColumnAsString("fiscal"),
						GetOriginalColumnAsString("last_year"),
						GetOriginalColumnAsString("est_cost"),
						GetOriginalColumnAsString("pct_correc"),
						GetOriginalColumnAsString("deficiency"),
						GetOriginalColumnAsString("action"),
						GetOriginalColumnAsString("comments"),
						GetOriginalColumnAsString("other_q")));

                if (RedString.Empty(AnswerEntity.s_History))
                {
                    AnswerEntity.History = newHistoryRecord;
                }
                else
                {
                    // The newest entry goes first, joined to older entries by " --". For example
                    // "X" added to existing "Y" gives "X --Y".
                    AnswerEntity.History = newHistoryRecord + " --" + AnswerEntity.s_History;
                }

                if (!RedString.Empty(CompletedBy))
                {
                    // Runs only when a history entry was made and CompletedBy was set by the
                    // caller.
                    CoverData.VerifyCompletedBy(ConnectionString, AnswerEntity.s_Acronym, CompletedBy, DateTime.Today);
                }
            }
		}

        /// <summary>
        /// Returns null when the record has no history. Otherwise it returns a separate, unsaved
        /// AnswerEntities on the same connection, with one added row per " --" entry. Each row
        /// copies the identifying columns of the source record.
        /// </summary>
        public static AnswerEntities GetAnswerHistoryData(AnswerData answerRecord)
        {
            string history = answerRecord.s_History;
            if (RedString.Empty(history))
            {
                return null;
            }

            AnswerEntities answerHistoryData = new AnswerEntities();
            answerHistoryData.ConnectionString = answerRecord.ConnectionString;
            AnswerData answerData = answerHistoryData.AnswerEntity;

            for (int i = 0; i < FormattedMemoTools.GetNumRows(history, " --"); i++)
            {
                answerData.AddNew();
                answerData.Acronym = answerRecord.Acronym;
                answerData.Fackey = answerRecord.Fackey; 
                answerData.Catnam = answerRecord.Catnam;
                answerData.Subcatnam = answerRecord.Subcatnam;
                answerData.Question = answerRecord.Question;

                // Date and number fields are parsed inside their own try blocks. A value that
                // fails to convert leaves just that column unset, and the rest of the entry still
                // loads.
                try { answerData.Add_dte = Convert.ToDateTime(FormattedMemoTools.GetSubFieldValue(history, 0, i, " --")); }
                catch { }
                answerData.Add_by = FormattedMemoTools.GetSubFieldValue(history, 1, i, " --");
                answerData.Yesnona = FormattedMemoTools.GetSubFieldValue(history, 2, i, " --");
                try { answerData.The_cost = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(history, 3, i, " --")); }
                catch { }
                answerData.Fiscal = FormattedMemoTools.GetSubFieldValue(history, 4, i, " --");
                try { answerData.Last_year = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(history, 5, i, " --")); }
                catch { }
                try { answerData.Est_cost = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(history, 6, i, " --")); }
                catch { }
                try { answerData.Pct_correc = Convert.ToInt32(FormattedMemoTools.GetSubFieldValue(history, 7, i, " --")); }
                catch { }
                answerData.Deficiency = FormattedMemoTools.GetSubFieldValue(history, 8, i, " --");
                answerData.Action = FormattedMemoTools.GetSubFieldValue(history, 9, i, " --");
                answerData.Comments = FormattedMemoTools.GetSubFieldValue(history, 10, i, " --");
                answerData.Other_q = FormattedMemoTools.GetSubFieldValue(history, 11, i, " --");
            }
            return answerHistoryData;
        }

        /// <summary>
        /// Reads the value as it was before pending edits. A null result becomes an empty string,
        /// and a DBNull also prints as empty.
        /// </summary>
        private string GetOriginalColumnAsString(string columnName)
		{
			object result = AnswerEntity.GetColumn(columnName, DataRowVersion.Original);
			if (result != null)
				return result.ToString();
			else
				return string.Empty;
		}

		public AnswerEntities() : base()
		{
			// Answers are saved without reclassification.
			base.ReclassifyOnSave = false;
		}

        protected override BusinessEntity CreateMasterEntity()
        {
            return new AnswerData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // The key must be a boxed int, or the cast throws.
            AnswerEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override BusinessEntity CreateMasterView()
        {
            return new AnswerData();
        }

        public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// Produces "acronym - fackey - nr". Any failure to read or cast a column returns
				// an empty caption instead of throwing.
				return (string)row["acronym"] + " - " + (string)row["fackey"] + " - " + (string)row["nr"];
			}
			catch
			{ return ""; }
		}

        public override bool CanTransferRecords { get { return false; } }

		/// <summary>
		/// Looks the original answer up on this object's connection. facilityKey is set only when
		/// fackey is not null, so a caller's starting value such as -1 remains otherwise. Returns
		/// false when no answer row exists.
		/// </summary>
		protected bool GetAcronymAndFacility(int originalPrimaryKeyValue, ref string acronym, ref int facilityKey)
		{
			AnswerData answerEntity = new Alvavik.BusinessHybrid.ACP.AnswerData();
			answerEntity.ConnectionString = this.ConnectionString;

			answerEntity.LoadByPrimaryKey(originalPrimaryKeyValue);
			if (answerEntity.RowCount > 0)
			{
				acronym = answerEntity.s_Acronym;
				if (!answerEntity.IsColumnNull("fackey"))
				{
					facilityKey = answerEntity.Fackey;
				}
				return true;
			}
			return false;
		}

		public override void CopyEntitiesInfo
			(
			DataDirectoryInfo sourceDirectory,
			DataDirectoryInfo destinationDirectory,
			int originalPrimaryKeyValue,
			ref string originalImageKey,
			ref BusinessEntity destinationData,
			ref int destinationPrimaryKeyValue,
			ref string destinationImageKey,
			EEditOptions editOption,
			bool forTransfer,
			bool copyImages,
			ImagingData originalImagingData,		//if not null, imaging data is loaded with the current image object.  Use that, rather
			//than requerying for it
			string sourceFullImageFolderPath,		//full path of the folder from which to read images, when copying images is required
			bool reclassify,
			MediaData originalMediaData
			)
		{
			// Facility and cover rows are copied only after the answer itself copies, and only if
			// the original answer can still be found.
			if (CopyMasterEntity(
			sourceDirectory,
			destinationDirectory,
			originalPrimaryKeyValue,
			ref originalImageKey,
			ref destinationData,
			ref destinationPrimaryKeyValue,
			ref destinationImageKey,
			editOption,
			forTransfer))
			{
				string acronym = string.Empty;
				int facilityKey = -1;
				if (GetAcronymAndFacility(originalPrimaryKeyValue, ref acronym, ref facilityKey))
				{
					CopyFacilityData(sourceDirectory, destinationDirectory, acronym, facilityKey);
					CopyCoverData(sourceDirectory, destinationDirectory, acronym);
				}
			}
		}

		/// <summary>
		/// Source and destination are read through connection strings picked from each directory by
		/// the entity's MappingName, and matched by acronym and facility key. Returns false,
		/// touching nothing, when the source has no row.
		/// </summary>
		private bool CopyFacilityData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, string acronym, int facilityKey)
		{
			FacilityData facilityDataSource = new Alvavik.BusinessHybrid.ACP.FacilityData();
			facilityDataSource.ConnectionString = sourceDirectory.ConnectionStrings[facilityDataSource.MappingName];
			facilityDataSource.LoadByReadablePrimaryKey(acronym, facilityKey);

			FacilityData facilityDataDestination = new Alvavik.BusinessHybrid.ACP.FacilityData();
			facilityDataDestination.ConnectionString = destinationDirectory.ConnectionStrings[facilityDataDestination.MappingName];
			facilityDataDestination.LoadByReadablePrimaryKey(acronym, facilityKey);

			if (facilityDataSource.RowCount > 0)
			{
				if (facilityDataDestination.RowCount == 0)
				{
					facilityDataDestination.AddNew();
					facilityDataDestination.MarkAsDeleted();
				}
				else
				{
					facilityDataDestination.MarkAsDeleted();
				}
				// With id set as the primary key, LoadDataRow updates a destination row whose id
				// matches the loaded values, or appends a new one. Passing false leaves the change
				// pending so the following Save writes it.
				facilityDataDestination.DefaultView.Table.PrimaryKey = new DataColumn[] { facilityDataDestination.DefaultView.Table.Columns["id"] };
				int maxFoundID = -1;
				facilityDataDestination.DefaultView.Table.BeginLoadData();
				facilityDataDestination.DefaultView.Table.LoadDataRow(facilityDataSource.CreateDataLoadObject(facilityDataDestination.DefaultView.Table, "id", -1, ref maxFoundID), false);
				facilityDataDestination.DefaultView.Table.EndLoadData();
				facilityDataDestination.Save();
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Does the same as CopyFacilityData for the cover row, matched by acronym alone.
		/// </summary>
		private bool CopyCoverData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, string acronym)
		{
			CoverData coverDataSource = new Alvavik.BusinessHybrid.ACP.CoverData();
			coverDataSource.ConnectionString = sourceDirectory.ConnectionStrings[coverDataSource.MappingName];
			coverDataSource.LoadByReadablePrimaryKey(acronym);

			CoverData coverDataDestination = new Alvavik.BusinessHybrid.ACP.CoverData();
			coverDataDestination.ConnectionString = destinationDirectory.ConnectionStrings[coverDataDestination.MappingName];
			coverDataDestination.LoadByReadablePrimaryKey(acronym);

			if (coverDataSource.RowCount > 0)
			{
				if (coverDataDestination.RowCount == 0)
				{
					coverDataDestination.AddNew();
					coverDataDestination.MarkAsDeleted();
				}
				else
				{
					coverDataDestination.MarkAsDeleted();
				}
				coverDataDestination.DefaultView.Table.PrimaryKey = new DataColumn[] { coverDataDestination.DefaultView.Table.Columns["id"] };
				int maxFoundID = -1;
				coverDataDestination.DefaultView.Table.BeginLoadData();
				coverDataDestination.DefaultView.Table.LoadDataRow(coverDataSource.CreateDataLoadObject(coverDataDestination.DefaultView.Table, "id", -1, ref maxFoundID), false);
				coverDataDestination.DefaultView.Table.EndLoadData();
				coverDataDestination.Save();
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
