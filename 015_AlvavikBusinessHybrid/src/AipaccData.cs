/*
 * Adds tag-set filtering on record_id and a standard result-column set to the aipacc data object.
 * Both only change the pending Where or Query state, so they must be called before the query is
 * loaded.
 */
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Represents records of the aipacc table.
	/// </summary>
	public class AipaccData : _aipacc, ITagKey, ICommonViewSupport
	{
		public AipaccData()
		{
		}

		#region ITagKey Members

		public string TagKeyField
		{
			get {
				return "record_id";
			}
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
		}

		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an ITagKey
		/// reference. The caller supplies the IN list ready-made.
		/// </summary>
		void ITagKey.AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
		}

		#endregion ITagKey Members

		#region ICommonViewSupport Members

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("acc_nmbr");
			Query.AddResultColumn("directory");
			Query.AddResultColumn("status");
		}

		#endregion
	}
}
