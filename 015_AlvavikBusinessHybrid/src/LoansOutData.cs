/*
 * Loan record data access built on a generated table class. It adds loaders that match the
 * readable loan_id or lists and ranges of the numeric record_id, plus a raw-SQL count of loans
 * active over a date range. Tri-part accessors split loan_id into parts and rebuild it. The
 * tag-set filter and result-column helpers only prepare the query and load nothing, so call them
 * before a method that calls Query.Load. Calculated-field support maps names only and computes no
 * values.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class LoansOutData : _oloant, 
                                ITagKey,
                                Interfaces.IFullTextSearchSupport,
                                Interfaces.ICommonViewSupport,
                                Interfaces.IQuickEntrySupport,
                                Interfaces.ICalculatedFieldSupport
	{

		#region Query By ...

		/// <summary>
		/// Shared by every instance and filled on first use by ToCalculatedFieldName; keys are
		/// lower-cased field names and values are the spelling callers must use.
		/// </summary>
		private static Hashtable ht;

		public LoansOutData()
		{
		}
		
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			// Matches loan_id exactly, the readable key, unlike the other loaders, which filter on
			// the numeric record_id.
			this.Where.Loan_id.Value = readablePrimaryKey;
			this.Where.Loan_id.Operator = WhereParameter.Operand.Equal;
			return this.Query.Load();
		}
		
		public int GetLoansCountQUABEVIK(DateTime startDate, DateTime endDate, string park, bool isCenter)
		{
            string whereLoan_id = "";
            if (isCenter)
            {
                // Only for a center: keeps loan_id values that start with park, with single quotes
                // doubled inside the literal, so park "AB" gives "(loan_id like 'AB%') and ".
                whereLoan_id = string.Format("(loan_id like '{0}') and ", (park + "%").Replace("'", "''"));
            }

            // A loan counts when it starts before the upper bound and has not ended before
            // startDate; an open loan with a null end_dte always passes the second test.
            string strSQL = "select count(*) as Count from " + this.MappingName + " where " + whereLoan_id + " (start_dte < {0} and (end_dte >= {1} or end_dte is null))";

			// The placeholders are filled in order. {0} is the day after endDate, so when endDate
			// is at midnight a loan starting at any time that day still counts. {1} is startDate.
			this.LoadFromRawSql(strSQL, new object[]{endDate.AddDays(1), startDate});
			// A result with no row gives 0 rather than failing on the column read.
			if (this.RowCount > 0)
			{
			    return System.Convert.ToInt32(this.GetColumn("Count"));
			}
			else
			{
			    return 0;
			}
		}

        public string TagKeyField
        {
            get {return "record_id";}
        }

        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // Sets a comma-separated IN list of the tag set's record ids; nothing loads here.
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
        }

    	void ITagKey.AddTagSetFilterToQuery(string inClause)
    	{
			this.Where.Record_id.Value = inClause;
			this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
    	}

		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			// Loads exactly the given record ids, in ascending record_id order.
			this.Where.Record_id.Value = RedString.GetInClause(reckeys);
			this.Where.Record_id.Operator = WhereParameter.Operand.InWithCommas;
			this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return this.Query.Load();
		}

		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			// Top caps the batch at totalRecords rows, starting at pk itself, because the filter
			// below is inclusive.
			this.Query.Top = totalRecords;

            int pkno;
            // Only a boxed int unboxes; a long, a string or null makes the cast throw, and the
            // method then returns false without querying.
            try {pkno = (int) pk;}
            catch {return false;}

			this.Where.Record_id.Value = pkno;
			this.Where.Record_id.Operator = WhereParameter.Operand.GreaterThanEqual;
			this.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

			return this.Query.Load();
		}

        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
	    {
            // Strictly greater than pk, so the record at pk is left out; pk 42 gives "[record_id]
            // > 42 ORDER BY [record_id] ASC".
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
	    }

        public void AddStandardResultColumns()
        {
            // Adds to the query's result column list without loading, so call this before
            // Query.Load.
            this.Query.AddResultColumn("record_id");
            this.Query.AddResultColumn("loan_id");
            this.Query.AddResultColumn("loan_desc");
            this.Query.AddResultColumn("loan_memo");
            this.Query.AddResultColumn("start_dte");
            this.Query.AddResultColumn("loan_prep");
        }

        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            // Built once per process and reused afterwards; a name that is not in the table
            // returns null.
            if (ht == null)
            {
                ht = new System.Collections.Hashtable();
                QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);
            }
            return (string) ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            return null;
        }

        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            return new StringCollection();
        }

		/// <summary>
		/// Each setter reads the other two parts back from the current loan_id and rebuilds the
		/// whole value, so setting one part keeps the others; Acc3 is numeric.
		/// </summary>
		public string Acc1 { get {return QUABEVIKTriPartNumbers.GetAcc1(this.s_Loan_id);}
			set {this.Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3);}}
		public string Acc2 { get {return QUABEVIKTriPartNumbers.GetAcc2(this.s_Loan_id);}
			set {this.Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3);}}
		public int Acc3 { get {return QUABEVIKTriPartNumbers.GetAcc3(this.s_Loan_id);}
			set {this.Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value);}}
		#endregion
	}
}
