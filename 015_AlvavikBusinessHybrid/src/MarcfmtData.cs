using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using DataTools = Alvavik.BusinessHybrid.DataTools;
using MyGeneration.dOOdads;
using WhereParameter = MyGeneration.dOOdads.WhereParameter;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// MARC field rows keyed by RelatedTable and Record_id. Imported records not yet placed carry
    /// negative record_ids.
    /// </summary>
    public class MarcfmtData : _marcfmt
    {
		/// <summary>
		/// The MARC tag to use to detect duplicate MARC records during import.
		/// </summary>
		public const string MARCTagForFindingDuplicates = "001";

		/// <summary>
		/// The MARC tag holding the transaction date of an imported record.
		/// </summary>
		public const string MARCTagForTransactionDate = "005";

		/// <summary>
		/// The text to return if no 001 tag is found.
		/// </summary>
		public const string UnknownMarc001TagText = "[unknown]";



        public MarcfmtData()
        {
        }

        public void GetMarcfmtByRecordID(int recordID, string tableName)
        {
            Where.WhereClauseReset();
            Where.RelatedTable.Value = tableName;
            Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
            Where.Record_id.Value = recordID;
            Where.Record_id.Operator = WhereParameter.Operand.Equal;
            Where.Record_id.Conjuction = WhereParameter.Conj.And;
            Query.Load();
        }

		public bool GetMarcfmtByRecordIDAndTag(int recordID, string tag, string tableName)
		{
			this.Where.WhereClauseReset();
			Where.RelatedTable.Value = tableName;
			Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			Where.Header.Value = tag;
			Where.Header.Operator = WhereParameter.Operand.Equal;

			return this.Query.Load();
		}

		public bool GetMarcfmtByRecordIDAndTags(int recordID, string[] tags, string tableName)
		{
			this.Where.WhereClauseReset();
			Where.RelatedTable.Value = tableName;
			Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			// One IN filter covers all requested tags in a single load.
			Where.Header.Value = RedString.GetInClause(tags);
			Where.Header.Operator = WhereParameter.Operand.In;

			return this.Query.Load();
		}

		public int DeleteNegativeRecordIdRecords(string tableName)
		{
			// Removes every pending import row for one table. A null table name is sent as the
			// empty string. The long timeout allows for large imports.
			string sql = "DELETE FROM [marcfmt] where RelatedTable = @relatedTable and Record_id < 0";
			ListDictionary parameters = new ListDictionary();
			parameters.Add(new SqlParameter("@relatedTable", SqlDbType.NVarChar), tableName == null ? string.Empty : tableName);
			return LoadFromSqlNoExec(sql, parameters, System.Data.CommandType.Text,
				SystemOptions.Instance.SqlCommandTimeoutLong);

		}

		internal int[] GetNegativeRecordIds(string tableName)
		{
			// Grouping returns each negative record_id once, e.g. five field rows for record -3
			// give a single -3.
			string sql = "select record_id from [marcfmt] where RelatedTable = @relatedTable" +
				" and record_id < 0 group by record_id";
			ListDictionary parameters = new ListDictionary();
			parameters.Add(new SqlParameter("@relatedTable", SqlDbType.NVarChar), tableName == null ? string.Empty : tableName);
			bool retVal = this.LoadFromSql(sql, parameters, System.Data.CommandType.Text);
			// Null, not an empty array, when the load reports no rows.
			if (!retVal)
				return null;

			int[] retArr = new int[this.DataTable.Rows.Count];
			for (int i = 0; i < this.DataTable.Rows.Count; i++)
				retArr[i] = (int)this.DataTable.Rows[i][0];

			return retArr;
		}


		/// ------------------------------------------------------------------------------------------
		/// <summary>
		/// For a given import MARC16 (i.e. negative record_id), determine whether it is a duplicate of
		/// an existing MARC record or records.  This is applicable if a MARC tag was specified to use
		/// to determine duplicates during import.
		/// </summary>
		/// <param name="negativePrimaryKey"></param>
		/// <param name="duplicateRecordIdMappings">Should already exist and should handle the negativePrimaryKey case 
		/// if no mappings.  You must add only IF there are one or more duplicates, not if there is only one MARC
		/// record with a tag matching what appears in this negative record.  THIS MUST BE CALLED ONLY ONCE PER IMPORT
		/// RECORD.</param>
		/// <param name="extraDuplicateRecordIds">OUT contains the list of records that had the tag we're searching
		/// for but were not the first.  It is more complicated to figure out how to link records that 
		/// we might not have a mapping for.</param>
		/// <param name="marc001Tag">OUT the tag that were used to find duplicates.</param>
		/// ==========================================================================================
		internal void UpdateDuplicateRecordIdMappings(string tableName, int negativePrimaryKey,
			Hashtable duplicateRecordIdMappings, out int[] extraDuplicateRecordIds, out string marc001Tag)
		{
			// Both outputs are set first, so every early return leaves them valid.
			extraDuplicateRecordIds = null;
			marc001Tag = UnknownMarc001TagText;

			/// if there is no 001 tag in this record, leave the record_id alone
			GetMarcfmtByRecordIDAndTag(negativePrimaryKey, MARCTagForFindingDuplicates, tableName);
			// Without an 001 tag the mapping is left untouched and the tag stays "[unknown]".
			if (this.RowCount == 0)
				return;


			marc001Tag = this.s_Marc_fld;
			/// search existing marcfmt rows; if any have the tag that we're searching for,
			/// relink to the first record_id we found.
			MarcfmtData marcFmtData = new MarcfmtData();
			marcFmtData.ConnectionString = this.ConnectionString;
			marcFmtData.Where.RelatedTable.Value = tableName;
			marcFmtData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
			marcFmtData.Where.Record_id.Value = 0;
			// Record_id >= 0 limits the search to existing records, so other pending imports never
			// count as duplicates.
			marcFmtData.Where.Record_id.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			marcFmtData.Where.Header.Value = MarcfmtData.MARCTagForFindingDuplicates;
			marcFmtData.Where.Header.Operator = WhereParameter.Operand.Equal;
			marcFmtData.Where.Marc_fld.Value = this.s_Marc_fld;  /// must match $a data
			// The tag text is used as given; no wildcard is added around it.
			marcFmtData.Where.Marc_fld.Operator = WhereParameter.Operand.Like;
			marcFmtData.Query.Load();
			if (marcFmtData.RowCount == 0)
				return;

			/// there is a matched record in the marcfmt table, so remember to
			/// map the current negative primary key to this target
			duplicateRecordIdMappings[negativePrimaryKey] = marcFmtData.Record_id;

			if (marcFmtData.RowCount > 1)
			{
				/// store additional records that match; it is tough
				/// to remap them unless we keep track
				extraDuplicateRecordIds = new int[marcFmtData.RowCount - 1];
				int ctr = 0;
				// MoveNext starts past the first row, which is already mapped.
				while (marcFmtData.MoveNext())
				{
					extraDuplicateRecordIds[ctr] = marcFmtData.Record_id;
					ctr++;
				}
			}

		}

		/// ------------------------------------------------------------------------------------------
		/// <summary>
		/// Get the 005 tag's date component and convert it into a DateTime.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="negativePrimaryKey"></param>
		/// ==========================================================================================
		internal DateTime GetImportTransactionDate(string tableName, int negativePrimaryKey)
		{
			DateTime retVal = DateTime.MinValue;

			/// if there is no 005 tag in this record, leave the result as min date
			GetMarcfmtByRecordIDAndTag(negativePrimaryKey, MarcfmtData.MARCTagForTransactionDate, tableName);
			if (this.RowCount == 0)
				return retVal;

			string dateText = MarcTools.GetTransactionDate(this.GetCurrentDataRow());
			// Text that does not convert leaves the result at DateTime.MinValue.
			try
			{
				retVal = Convert.ToDateTime(dateText);
			}
			catch  /// return default (min) date if we didn't get a date
			{
			}

			return retVal;
		}

	}
}
