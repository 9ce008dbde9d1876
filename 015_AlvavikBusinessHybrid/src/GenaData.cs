/*
 * Adds query helpers to the _gena table class. Each helper sets conditions on Where and ordering
 * or limits on Query, and the loading helpers then call Query.Load to fill the object. Every
 * filter is on record_id except LoadByReadablePrimaryKey, which matches gen_id. The tag-set and
 * full-text sweep interfaces use record_id as the key column. AddStandardResultColumns narrows the
 * selected columns, with a wider set for one client system.
 */
using System.Linq;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid
{
	public class GenaData : _gena, ITagKey, Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport, Alvavik.BusinessHybrid.Interfaces.ICommonViewSupport, Alvavik.BusinessHybrid.Interfaces.IQuickEntrySupport
	{
		#region >>>>>>>>>>>>>>>>>=========   CLIENT CUSTOM FEATURES =======>>>>>>>>>>>>>>>>>>

		public GenaData()
			:
			base()
		{
		}

		/// <summary>
		/// Load a Record from this Table by its readable primary key.
		/// </summary>
		/// <param name="readablePrimaryKey"></param>
		/// <returns></returns>
		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Gen_id.Value = readablePrimaryKey;
			Where.Gen_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			return Query.Load();
		}
		#endregion
		#region GenericFK
		public string TagKeyField
		{
			get { return "record_id"; }
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			// The tag set is turned into a list string by TagSetRecords and matched with the In
			// operator.
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
		}

		void ITagKey.AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
		}
		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			// GetInClause builds the IN list from the keys, and results come back in ascending
			// record_id order.
			Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
			Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			return Query.Load();
		}

		#endregion


		#region IFTSControlSupport Members

		bool Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport.GetRecordsForSweep(object pk, int totalRecords)
		{
			// Top caps the batch size, so a sweep reads at most totalRecords rows after pk.
			Query.Top = totalRecords;

			int intPK;
			try
			{
				// The unboxing cast needs a boxed int; a long or a string throws, and the method
				// returns false without loading.
				intPK = (int)pk;
			}
			catch
			{ return false; }

			Where.Record_id.Value = intPK;
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
			Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			return Query.Load();
		}

		string Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			// Gives the same condition as GetRecordsForSweep as SQL text, without the row limit;
			// pk 500 yields "[record_id] > 500 ORDER BY [record_id] ASC".
			return
				string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}

		#endregion

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("gen_id");
			Query.AddResultColumn("gen_desc");
			// Client system 60 also gets the three extra gen_fld columns.
			if (SystemOptions.Instance.ClientSystemID == 60)
			{
				Query.AddResultColumn("gen_fld2");
				Query.AddResultColumn("gen_fld3");
				Query.AddResultColumn("gen_fld4");
			}
		}

	}
}
