/*
 * Artist entity that filters and loads rows by record_id for tagging, full-text sweeps and record
 * lists, and by author name for readable-key lookup. Every load method sets where values and then
 * calls Query.Load, so filters already set on the instance still apply.
 */
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
    public class ArtistData : _artist, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport
    {
        public ArtistData() { }

        /// <summary>
        /// The author name is the readable key and is matched exactly.
        /// </summary>
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            this.Where.Author_nam.Value = readablePrimaryKey;
            this.Where.Author_nam.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        #region ITagKey Members

        public string TagKeyField { get { return "record_id"; } }

        /// <summary>
        /// Restricts record_id to an IN list built from the tag set's records.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            Where.Record_id.Value = Alvavik.BusinessHybrid.TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }
        /// <summary>
        /// Explicit implementation, so this overload is reachable only through an ITagKey
        /// reference.
        /// </summary>
        void ITagKey.AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        #endregion

        #region IFullTextSearchSupport Members

        /// <summary>
        /// Reads the next up to totalRecords rows after pk in record_id order. A pk that is not a
        /// boxed int returns false without querying.
        /// </summary>
        bool IFullTextSearchSupport.GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int recId;
            try
            {
                recId = (int)pk;
            }
            catch
            {
                return false;
            }
            Where.Record_id.Value = recId;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }
        /// <summary>
        /// Text form of the sweep condition; pk 7 gives "[record_id] &gt; 7 ORDER BY [record_id]
        /// ASC".
        /// </summary>
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

        #endregion

        /// <summary>
        /// Selects the columns used for the standard view of an artist.
        /// </summary>
        public void AddStandardResultColumns()
        {
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("author_nam");
            Query.AddResultColumn("title");
            Query.AddResultColumn("type");
            Query.AddResultColumn("dates");
            Query.AddResultColumn("prod_years");
        }
    }
}
