/*
 * Loads and saves conservation records keyed by record_id, and reads a catalog number in three
 * parts. Lookups work by setting Where clauses and then calling Query.Load, so each Load method
 * expects a fresh or reset object. Cat1, Cat2 and Cat3 are views over Cat_nbr through
 * QUABEVIKTriPartNumbers, which is why cat_nbr is the only calculated-field dependency. Every Save
 * raises the static DataUpdated event, shared by all instances.
 */
namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Data;
	using System.Collections.Specialized;

	using MyGeneration.dOOdads;
	using Alvavik.BusinessHybrid.Interfaces;
	using Alvavik.SystemFramework;
    using NetSpell.SpellChecker.Dictionary;

	/// <summary>
	/// Data retrieval for conservation.
	/// </summary>
	public class ConservationData : _conserv, ITagKey, IFullTextSearchSupport, ICommonViewSupport,
		IQuickEntrySupport, ICalculatedFieldSupport, ILoadByReadableKeyArray
	{
		#region ICalculatedFieldSupport Members

		/// <summary>
		/// The mapping table is static and filled on first use, then shared by every instance for
		/// the life of the process.
		/// </summary>
		private static System.Collections.Hashtable ht;
		/// <summary>
		/// The lookup lower-cases the given name, so any capitalization finds the entry. Names with
		/// no mapping return null.
		/// </summary>
		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if (ht == null) {
				ht = new System.Collections.Hashtable();
				QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
			}
			return ((string) ht[calculatedFieldNameWithWrongCapitalization.ToLower()]);
		}

		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName,
			string defType, string fieldName)
		{
			return null;
		}

		/// <summary>
		/// Cat1, Cat2 and Cat3 are all derived from cat_nbr, so cat_nbr must be loaded before any
		/// of them can be computed.
		/// </summary>
		public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName,
			string defType, string fieldName)
		{
			StringCollection stringCollection = new StringCollection();
			stringCollection.Add("cat_nbr");
			return stringCollection;
		}

		#endregion ICalculatedFieldSupport Members

		#region Tri-Part Number Support

		public string Cat1
		{
			get {
				return QUABEVIKTriPartNumbers.GetCat1(Cat_nbr);
			}
			set {
				// Each setter rebuilds the whole Cat_nbr, reading the other two parts from the
				// current Cat_nbr. Setting one part therefore keeps the other two as they were.
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);
			}
		}

		public string Cat2
		{
			get {
				return QUABEVIKTriPartNumbers.GetCat2(Cat_nbr);
			}
			set {
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);
			}
		}

		public int Cat3
		{
			get {
				return QUABEVIKTriPartNumbers.GetCat3(Cat_nbr);
			}
			set {
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);
			}
		}

		#endregion Tri-Part Number Support

		#region Events

		/// <summary>
		/// The event is static, so subscribers hear about saves from every instance, and the sender
		/// is always null.
		/// </summary>
		public static event EventHandler DataUpdated;
		#endregion Events

		#region Constructors

		public ConservationData()
		{
		}

		#endregion Constructors

		public bool LoadByPrimaryKeys(int[] primaryKeyValues)
		{
			// The whole key array becomes a single IN clause, so one load returns every matching
			// row.
			Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			return Query.Load();
		}

		/// <summary>
		/// Loads by a provided array containing 3 string values in the same order as those provided by the
		/// LoadByReadablePrimaryKey, except with the date in string format.
		/// This is used by print labels, which starts out with an array of strings.
		/// </summary>
		/// <param name="keys">Loads by a provided array containing 3 string values in the same order
		/// as those provided byLoadByReadablePrimaryKey, except with the date in string format.</param>
		/// <returns></returns>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			if (keys.Length == 2 && keys[1] is DateTime) {
				return LoadByReadablePrimaryKey(keys[0] as string, (DateTime) keys[1], keys[2] as string);
			}
			// A three-element array whose date is already a DateTime is passed through unchanged.
			if (keys.Length == 3 && keys[1] is DateTime) {
				return LoadByReadablePrimaryKey(keys[0] as string, (DateTime) keys[1], keys[2] as string);
			}
			// Otherwise a non-null date is parsed from its text with DateTime.Parse, which uses
			// the current culture and throws FormatException on unreadable text.
			if (keys[1] != null) {
				DateTime date = DateTime.Parse(keys[1].ToString());
				return LoadByReadablePrimaryKey(keys[0] as string, date, keys[2] as string);
			}
			else {
				// A null date falls back to matching on the catalog number alone, which can return
				// several rows.
				return LoadByReadablePrimaryKey(keys[0] as string);
			}
		}

		public bool LoadByReadablePrimaryKeyBlankDate(string catalogNumber)
		{
			Where.Cat_nbr.Value = catalogNumber;
			Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Cons_due.Value = "";
			// The IsNull operator restricts the match to rows whose cons_due is null.
			Where.Cons_due.Operator = WhereParameter.Operand.IsNull;
			return Query.Load();
		}

		public bool LoadByReadablePrimaryKey(string catalogNumber, DateTime dueDate, string conserv_id)
		{
			Where.Cat_nbr.Value = catalogNumber;
			Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Cons_due.Value = dueDate;
			Where.Cons_due.Operator = WhereParameter.Operand.Equal;
			Where.Conserv_id.Value = conserv_id;
			Where.Conserv_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>
		/// The new modifier hides the inherited method of the same signature. The base version runs
		/// only when it is called through a base-typed reference.
		/// </summary>
		public new bool LoadByReadablePrimaryKey(string catalogNumber)
		{
			Where.Cat_nbr.Value = catalogNumber;
			Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByCatNbr(string catalogNumber)
		{
			Where.Cat_nbr.Value = catalogNumber;
			Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public int GetCount(string catalogNumber)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add("@cat_nbr", catalogNumber);

			// The catalog number goes in as the @cat_nbr parameter, and only the table name from
			// MappingName is concatenated into the SQL.
			string sql = "select count(*) as TotalCount from " + MappingName + " where cat_nbr = @cat_nbr";
			bool worked = base.LoadFromSql(sql, parameters, CommandType.Text);
			// When the load fails the count is reported as 0, so a failure cannot be told apart
			// from a catalog number with no rows.
			if (worked) {
				return ((int) GetColumn("TotalCount"));
			}
			return 0;
		}

		#region ITagKey Members

		public string TagKeyField {
			get { return "record_id"; }
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		public void AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		#endregion ITagKey Members

		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return (Query.Load());
		}

		#region Sweep Support

		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			// Batches are paged by key. For example, pk 500 with totalRecords 100 loads up to 100
			// rows with record_id above 500 in ascending order, and the caller passes the last id
			// it received to get the next batch.
			Query.Top = totalRecords;
			int r_id;
			try {
				// Unboxing needs an exact boxed int, so a boxed long or a string makes this return
				// false without loading anything.
				r_id = (int) pk;
			}
			catch {
				return false;
			}
			Where.Record_id.Value = r_id;
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return (Query.Load());
		}

		#endregion

		#region IFullTextSearchSupport Members

		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			// For example, pk 500 gives "[record_id] > 500 ORDER BY [record_id] ASC", the same
			// ordering the sweep uses.
			return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}

		#endregion

		#region ICommonViewSupport Members

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("conserv_id");
			Query.AddResultColumn("cat_nbr");
			Query.AddResultColumn("cons_desc");
			Query.AddResultColumn("cons_memo");
			Query.AddResultColumn("cons_proj");
		}

		#endregion

		public override void Save()
		{
			// The event fires only after base.Save returns. If the save throws, subscribers are
			// not notified.
			base.Save();
			OnDataUpdated(EventArgs.Empty);
		}

		/// <summary>
		/// This is public and static, so other code can raise DataUpdated without saving a
		/// ConservationData.
		/// </summary>
		public static void OnDataUpdated(EventArgs ea)
		{
			if (DataUpdated != null) {
				DataUpdated(null, ea);
			}
		}

	}
}
