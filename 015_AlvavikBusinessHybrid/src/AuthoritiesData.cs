/*
 * Wraps authorities table records so they can be loaded by term, by tag-set membership, by an
 * explicit list of record ids, or in ascending batches for full-text re-scanning. Each loader sets
 * a value and an operator on a Where condition and then returns the result of Query.Load. The
 * tag-set filter methods only set the record-id condition, so the caller must load afterwards.
 * ValidTagsEnum reads tag flags stored as text in s_CallNumber_2.
 */
#region Using Directives

using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Tag Category Authorities class - A special version of the proxy
    /// class for the authorities table.
    /// </summary>
    public class AuthoritiesData : _Authorities, ITagKey, Interfaces.IFullTextSearchSupport, Interfaces.ICommonViewSupport, Interfaces.IQuickEntrySupport
    {
        public MarcTools.ValidTags ValidTagsEnum
        {
            get
            {
                try
                {
                    // An empty or unparsable value falls back to Subject | MainOrAddedEntry.
                    // Enum.Parse accepts a member name, comma-separated names or numeric text.
                    if (RedString.Empty(s_CallNumber_2))
                        return MarcTools.ValidTags.Subject | MarcTools.ValidTags.MainOrAddedEntry;
                    else
                        return (MarcTools.ValidTags)Enum.Parse(typeof(MarcTools.ValidTags), s_CallNumber_2);
                }
                catch
                {
                    return MarcTools.ValidTags.Subject | MarcTools.ValidTags.MainOrAddedEntry;
                }
            }
        }

        public AuthoritiesData()
            : base()
        {
        }


        #region ILoadByReadableKeySupport Members

        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Term.Value = readablePrimaryKey;
            Where.Term.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        #endregion


        #region ITagKey Members

        public string TagKeyField
        {
            get { return "record_id"; }
        }

        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // Record ids are matched with IN against the list text returned by
            // TagSetRecords.GetInSqlString.
            Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }


        void ITagKey.AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        #endregion

        #region Multselect-related query

        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            // Results come back sorted ascending by record id.
            Query.AddOrderBy(Where.Record_id.Name, WhereParameter.Dir.ASC);
            return Query.Load();
        }

        #endregion


        #region IFullTextSearchSupport Members

        /// <summary>
        /// Loads records for re-scanning the FTS into memory.
        /// </summary>
        bool Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport.GetRecordsForSweep(object pk, int totalRecords)
        {
            // Top caps the batch size. A pk that is not a boxed int fails the cast, so the method
            // returns false without loading.
            Query.Top = totalRecords;
            int startfrom;
            try
            {
                startfrom = (int)pk;
            }
            catch
            {
                return false;
            }
            // Each batch holds ids strictly greater than pk, so the caller passes the last id of
            // the previous batch. For example, pk 500 with totalRecords 100 loads at most 100
            // records whose ids are above 500.
            Where.Record_id.Value = startfrom;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy(Where.Record_id.Name, WhereParameter.Dir.ASC);
            return Query.Load();
        }

        string Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // Builds the same batch condition as text. With pk 500 it gives "[col] > 500 ORDER BY
            // [col] ASC", where col is the record-id column name.
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", Where.Record_id.Name, pk);
        }

        #endregion

        public void AddStandardResultColumns()
        {
            Query.AddResultColumn(Where.Record_id.Name);
            Query.AddResultColumn(Where.Term.Name);
        }

    }


}
