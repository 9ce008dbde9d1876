/*
 * Loads rows of the old MARC format table for one record, after clearing earlier where conditions,
 * by matching both the related table name and the record id.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public class MarcfmtDataOld:_marcfmt_old
	{
		public MarcfmtDataOld()
		{
		}

		public void GetMarcfmtByRecordID(int recordID,string tableName)
		{
			Where.WhereClauseReset();
			Where.RelatedTable.Value = tableName;
			Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Where.Record_id.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
			Query.Load();
		}
	}
}
