/*
 * Extends the generated genb entity with query helpers that each set Where or Query conditions on
 * this instance and then load. It looks records up by Gen_id as the readable key, filters by tag
 * set or by a list of record ids, pages through records above a key for the full-text sweep, and
 * checks a patron's latest registration date.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
    public class GenbData : _genb, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport
    {
        public GenbData()
        {
        }

        #region IQuickEntry Members

        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Gen_id.Value = readablePrimaryKey;
            Where.Gen_id.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        #endregion

        #region ITagKey Members

        public string TagKeyField
        {
            get
            {
                return GenbData.ColumnNames.Record_id;
            }
        }

        /// <summary>
        /// Filters on the record ids in the tag set; the explicit interface version takes a ready
        /// IN list instead.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.IN;
        }

        void ITagKey.AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.IN;
        }

        #endregion

        /// <summary>
        /// Loads the listed record ids, ordered ascending by record id.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.IN;

            Query.AddOrderBy(GenbData.ColumnNames.Record_id, WhereParameter.Dir.ASC);
            return Query.Load();
        }

        #region IFullTextSearchSupport Members

        /// <summary>
        /// Keyset paging: loads at most totalRecords rows whose record id is above pk, in ascending
        /// order, e.g. pk 500 and 100 give the next 100 ids after 500. A pk that is not a boxed int
        /// returns false and no query runs.
        /// </summary>
        bool IFullTextSearchSupport.GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int pkInt;
            try
            {
                pkInt = (int) pk;
            }
            catch (Exception)
            {
                return false;
            }
            Where.Record_id.Value = pkInt;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy(ColumnNames.Record_id, WhereParameter.Dir.ASC);
            return Query.Load();
        }

        /// <summary>
        /// Text form of the same condition; pk is inserted by its string form, without quoting.
        /// </summary>
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", ColumnNames.Record_id, pk);
        }

        #endregion

        public void AddStandardResultColumns()
        {
            Query.AddResultColumn(ColumnNames.Record_id);
            Query.AddResultColumn(ColumnNames.Gen_id);
            Query.AddResultColumn(ColumnNames.Gen_desc);
        }

        /// <summary>
        /// Takes the single row whose gen_fld1 matches the patron number by LIKE and has the
        /// highest Sortable3. Returns true only if its gen_fld3 parses to today's date; no row or
        /// an unparseable date gives false.
        /// </summary>
        public static bool IsPatronRegisteredForTheDay(DataDirectoryInfo dataDirectoryInfo, string patronNumber)
        {
            GenbData genbData = new GenbData();
            genbData.ConnectionString = dataDirectoryInfo.ConnectionString;
            genbData.Query.AddResultColumn("gen_fld3");
            genbData.Where.Gen_fld1.Value = patronNumber;
            genbData.Where.Gen_fld1.Operator = WhereParameter.Operand.Like;
            genbData.Query.AddOrderBy("Sortable3", WhereParameter.Dir.DESC);
            genbData.Query.Top = 1;
            if (genbData.Query.Load())
            {
                try
                {
                    DateTime registrationDate = Convert.ToDateTime(genbData.s_Gen_fld3).Date;
                    return registrationDate == DateTime.Today;
                } catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
