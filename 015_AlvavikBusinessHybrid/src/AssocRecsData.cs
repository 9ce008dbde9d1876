/*
 * Loads association records through the dOOdads query of the _AssocRecs base, either by
 * association id alone or by id together with directory, table and record. Each criterion is an
 * equality test, and all of them are set before Query.Load runs.
 */
using Alvavik.BusinessHybrid;


namespace Alvavik.BusinessHybrid
{
    public class AssocRecsData: _AssocRecs
    {
        public AssocRecsData()
        {
        }

        public void LoadAssociation(int associationId)
        {
            // Clears the criteria left by an earlier load on this instance, so that they are not
            // combined with the ones set here.
            base.Where.WhereClauseReset();

            base.Where.Assoc_id.Value = associationId;
            base.Where.Assoc_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.EQUAL;

            base.Query.Load();
        }

        /// <summary>
        /// All four values must match, so a row with the right id but a different record id is not
        /// loaded.
        /// </summary>
        public void LoadAssociation(string directoryName, string tableName, int recordId, int associationId)
        {
            base.Where.WhereClauseReset();

            base.Where.Assoc_id.Value = associationId;
            base.Where.Assoc_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.EQUAL;

            base.Where.Directory_name.Value = directoryName;
            base.Where.Directory_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.EQUAL;

            base.Where.Table_name.Value = tableName;
            base.Where.Table_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.EQUAL;

            base.Where.Record_id.Value = recordId;
            base.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.EQUAL;

            base.Query.Load();
        }
    }
}
