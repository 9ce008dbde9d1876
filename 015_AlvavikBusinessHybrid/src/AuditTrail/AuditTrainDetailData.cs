/*
 * Records and reads per-field before and after values for audit events, with rows keyed by audit
 * id and field name.
 */
using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.AuditTrail
{
    public class AuditTrainDetailData : _AuditTrailDetail
    {

        public AuditTrainDetailData()
        {

        }

        /// <summary>
        /// Only adds a row to this object and stamps it with local time; nothing here writes it to
        /// the database. Empty before or after values leave that field unset.
        /// </summary>
        public void CreateNew(int auditId, string fieldName, string before, string after)
        {
            this.AddNew();
            this.AuditId = auditId;
            this.FieldName = fieldName;
            if (before != string.Empty)
            {
                this.Before = before;
            }
            if (after != string.Empty)
            {
                this.After = after;
            }
            this.EventTime = System.DateTime.Now;
        }
        /// <summary>
        /// Ordering is cleared first so repeated calls do not stack order clauses, and fields come
        /// back sorted by name.
        /// </summary>
        public bool LoadById(int EventId)
        {
            this.Where.AuditId.Value = EventId;
            this.Where.AuditId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.OrderByClear();
            this.Query.AddOrderBy("FieldName", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }

        public bool LoadAll()
        {
            // Clears earlier filters, such as those from LoadById, so every row is loaded.
            this.Where.WhereClauseReset();
            this.Query.OrderByClear();
            this.Query.AddOrderBy("AuditId", WhereParameter.Dir.ASC);
            this.Query.AddOrderBy("FieldName", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }
    }
}
