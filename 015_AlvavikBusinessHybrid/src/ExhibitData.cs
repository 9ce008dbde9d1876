/*
 * ExhibitData extends the exhibit table entity with query helpers: load by exhibit id, count
 * exhibits active in a date range, filter by tag sets or record-id lists, fetch sweep batches for
 * full-text indexing, and select standard columns. Each helper adds Where conditions to this
 * instance and then loads, without resetting Where first. One calculated field,
 * RelatedSocialTaggingInfo, gathers tagging text from a separate gena database. It needs
 * dataDirectoryInfo to be set by the caller and reuses one lazily created GenaData instance.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using sys = Alvavik.SystemFramework;
using db = MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using MyGeneration;

namespace Alvavik.BusinessHybrid
{
    public class ExhibitData : _exhibt, ITagKey, IFullTextSearchSupport,
  ICommonViewSupport, IQuickEntrySupport, ICalculatedFieldSupport
    {
        /// <summary>
        /// This supplies the gena connection string and the directory name. While it is null,
        /// RelatedSocialTaggingInfo returns an empty string.
        /// </summary>
        public DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Created on first use and then reused, so its Where is reset on each read.
        /// </summary>
        private GenaData genaData;

        #region Constructors
        public ExhibitData()
        {
        }
        #endregion

        #region Load and GetRecords
        public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            Where.Exhibt_id.Value = readablePrimaryKey;
            Where.Exhibt_id.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        /// <summary>
        /// Counts exhibits whose period overlaps the range. start_dte must be before the day after
        /// endDate, so any time on endDate counts. end_dte must be on or after startDate, or null
        /// for open-ended exhibits.
        /// </summary>
        public int GetExhibitCountQUABEVIK(DateTime startDate, DateTime endDate, string park, bool isCenter)
        {
            string parkWhere = "";
            // Only for centers: park "AB" yields exhibt_id like 'AB%'. Quotes are doubled for the
            // literal, and a null park gives '%'.
            if (isCenter)
            {
                parkWhere = string.Format("(exhibt_id like '{0}') and ", (park ?? "").Replace("'", "''") + "%");
            }

            string sql = "select count(*) as Count from " + this.MappingName + " where " + parkWhere +
                " (start_dte < {0} and (end_dte >= {1} or end_dte is null))";
            // LoadFromRawSql fills the placeholders in order: {0} gets endDate plus one day, and
            // {1} gets startDate.
            this.LoadFromRawSql(sql, endDate.AddDays(1), startDate);
            if (this.RowCount > 0)
            {
                return (int) this.GetColumn("Count");
            }

            return 0;
        }
        #endregion

        #region ITagKey Members

        public string TagKeyField
        {
            get { return "record_id"; }
        }

        public void AddTagSetFilterToQuery(int tagSetID)
        {
            // The tag set's record list becomes an IN filter on record_id.
            Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        public void AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        /// <summary>
        /// The keys become an IN clause, and rows are ordered by record_id ascending.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = sys.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        #endregion

        #region "Full-text Search" support

        /// <summary>
        /// Loads the next batch: up to totalRecords rows with record_id above pk, ascending. The
        /// caller passes the last id seen to continue. A pk that is not a boxed int returns false
        /// without querying.
        /// </summary>
        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int pkInt;
            try
            {
                pkInt = (int)pk;
            }
            catch
            {
                return false;
            }
            Where.Record_id.Value = pkInt;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            // With pk 42 this gives "[record_id] > 42 ORDER BY [record_id] ASC", the same
            // selection as GetRecordsForSweep.
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

        #endregion

        #region Common View support

        public void AddStandardResultColumns()
        {
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("exhibt_id");
            Query.AddResultColumn("exhibt_dsc");
            Query.AddResultColumn("exhibt_mem");
            Query.AddResultColumn("start_dte");
            Query.AddResultColumn("exhibt_prp");
        }

        #endregion

        #region ICalculatedFieldSupport Members

        /// <summary>
        /// Shared by all instances and built on the first call. It maps lower-cased names to their
        /// correct form, so "relatedsocialtagginginfo" gives "RelatedSocialTaggingInfo". Unknown
        /// names return null.
        /// </summary>
        private static Hashtable ht;
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new Hashtable();
                string calcFieldName = "RelatedSocialTaggingInfo";
                ht[calcFieldName.ToLower()] = calcFieldName;
            }
            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        public object GetCalculatedFieldValue(System.Data.DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            // The field is resolved against this entity by EntityTools.
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        public System.Collections.Specialized.StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            System.Collections.Specialized.StringCollection sc = new System.Collections.Specialized.StringCollection();
            // no dependencies
            return sc;
        }

        #endregion

        public string RelatedSocialTaggingInfo
        {
            get
            {
                if (dataDirectoryInfo == null)
                {
                    return "";
                }

                if (genaData == null)
                {
                    genaData = new GenaData();
                    genaData.ConnectionString = dataDirectoryInfo.ConnectionStrings["gena"];
                }
                string response = "";
                try
                {
                    // Clears conditions from earlier reads of this reused instance; otherwise they
                    // would accumulate.
                    genaData.Where.WhereClauseReset();
                    genaData.Where.Dir_names.Value = dataDirectoryInfo.Name;
                    genaData.Where.Dir_names.Operator = WhereParameter.Operand.Like;
                    // In LIKE, each underscore matches any single character, so two arbitrary
                    // characters may sit between "exhibt " and the exhibit id.
                    genaData.Where.Gen_fld2.Value = "exhibt __" + this.Exhibt_id;
                    genaData.Where.Gen_fld2.Operator = WhereParameter.Operand.Like;
                    genaData.Where.Gen_fld2.Conjuction = WhereParameter.Conj.And;
                    genaData.Where.Gen_fld1.Value = "yes";
                    genaData.Where.Gen_fld1.Operator = WhereParameter.Operand.Like;
                    genaData.Where.Gen_fld1.Conjuction = WhereParameter.Conj.And;

                    // Exceptions from setup or loading are swallowed, and whatever rows the
                    // instance holds are still read below.
                    genaData.Query.Load();
                }
                catch (System.Exception)
                {
                }
                // Each row adds gen_desc and gen_fld3, each followed by a space. Rows ("A","x")
                // and ("B","y") give "A x B y ".
                foreach (DataRow dr in genaData.DefaultView.Table.Rows)
                {
                    response = response + dr["gen_desc"].ToString() + " ";
                    response = response + dr["gen_fld3"].ToString() + " ";
                }
                return response;
            }
        }
    }
}
