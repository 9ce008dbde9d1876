using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Adds tag-set queries, a count, a direct delete and row-error tolerance on top of the
	/// generated _TagSetRecords data access.
	/// </summary>
	public class TagSetRecords : _TagSetRecords 
	{
		private const string DefaultTableName = "TagSetRecords";
		public TagSetRecords()
		{
		}

    public bool GetByTagSetsID(int id)
    {
      this.Where.TagSetsID.Value = id;
      this.Where.TagSetsID.Operator = WhereParameter.Operand.Equal;
      return this.Query.Load();
    }

    public string GetByTagSetsIDSqlText(int id)
    {
      this.Where.TagSetsID.Value = id;
      this.Where.TagSetsID.Operator = WhereParameter.Operand.Equal;
      this.Query.AddResultColumn("Reckey");
      return this.Query.GenerateSQL();
    }

    public static string GetInSqlString(int tagSetsId) {
      // generates a subselect for an IN clause.
      return "Select reckey from TagSetRecords where TagSetsID = " + tagSetsId.ToString();
    }

    /// <summary>
    /// Uses a new instance with the given connection, so the caller's own object keeps its loaded
    /// data.
    /// </summary>
    public static int GetTotalCount(int tagSetId, string connectionString) {
      TagSetRecords tagSetRecords = new TagSetRecords();
      tagSetRecords.ConnectionString = connectionString;
      return tagSetRecords.GetTotalCount(tagSetId);
    }

    public int GetTotalCount(int tagSetId) {
      string sql = "select count(*) as TotalCount from TagSetRecords where TagSetsId = " + tagSetId.ToString();
      // The count query returns one row, so a successful load reads TotalCount from that row. If
      // the load fails, the method returns 0.
      bool ok = this.LoadFromSql(sql, null, CommandType.Text);
      if(ok) {
        return Convert.ToInt32(this.GetColumn("TotalCount"));
      }
      return 0;
    }

    public bool DeleteDirectByTagSetId(int tagSetId) {
      string fmt = "delete from " + this.QuerySource + " where TagSetsID = {0}";
      return this.LoadFromRawSql(fmt, new Object[] {tagSetId});
    }

    /// <summary>
    /// ContinueUpdateOnError is set before the base hook runs, so a failing row, such as a
    /// duplicate during a tag set merge, is skipped and the rest of the rows are still saved.
    /// </summary>
    protected override void HookupRowUpdateEvents(DbDataAdapter adapter) {
      /* 
       * this allows for catching the dups when doing tagset merge 
       * The ContinueUpdateOnError MUST be set right after the change event is hooked up,
       * and the dOOdads base calls it first.  Exception will get thrown on row not found or 
       * affected rows=0
       */
      adapter.ContinueUpdateOnError = true;
      base.HookupRowUpdateEvents(adapter);
    }

	}
}
