/*
 * Reads and saves rows of the evidence supplemental table that hang off a NAGPRA record through
 * its nagprec_id column. Save stamps an update time before handing off to the base save.
 * LoadByLinkTableId and GetCount only query for the first link and otherwise report false or zero.
 * LoadNAGPRAEvidenceData joins evidence to NAGPRA rows for a set of keys.
 */
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	public class Supp2DataNAGPRAEvidence : _s_nag_ev, ISupp2Table
	{
        public override void Save()
        {
            // The stamp is set before base.Save so the new update time is written in the same
            // save.
            SupplementalDataTools.SetUpdateTime(this);
            base.Save();
        }

        public bool LoadByLinkTableId(int id, bool isLink1)
        {
            if (isLink1)
            {
                this.Where.Nagprec_id.Operator = WhereParameter.Operand.Equal;
                this.Where.Nagprec_id.Value = id;
                return this.Query.Load();
            }
            else
            {
                // Any other link returns false without running a query.
                return false;
            }
        }

        public int GetCount(int id, bool isLink1)
        {
            if (isLink1)
            {
                string sql = "select Count(*) as TotalCount from " + this.QuerySource + " where nagprec_id=" + id.ToString();
                // The count comes back as the single row of the loaded table and is read by its
                // TotalCount alias.
                bool good = this.LoadFromSql(sql, null, CommandType.Text);
                if (good)
                {
                    return (int)this.DataTable.Rows[0]["TotalCount"];
                }
            }
            // Zero covers both a link other than the first and a failed load.
            return 0;
        }

        public StandardSupps StandardSupp
        {
            get
            {
                return StandardSupps.NAGPRA_Evidence;
            }
        }

        public bool LoadNAGPRAEvidenceData(int[] nagpraPrimaryKeys)
        {
            // Ordering by record_id, then source and type, keeps each record's evidence together
            // in a stable sequence.
            string sql = "select e.e_source, e.e_type, e.e_descript, n.record_id from NAGPRA n, s_nag_ev e where n.record_id in (" + RedString.GetInClause(nagpraPrimaryKeys) + ") and e.nagprec_id = n.record_id order by n.record_id, e.e_source, e.e_type";
            return this.LoadFromSql(sql, null, CommandType.Text);
        }
	}
}
