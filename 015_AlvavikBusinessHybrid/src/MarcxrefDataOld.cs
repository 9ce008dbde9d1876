/*
 * Loads rows of the inherited dOOdads entity whose Database column equals a table name, optionally
 * narrowed by a Field prefix, by resetting the shared Where criteria and then calling Query.Load.
 */
using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class MarcxrefDataOld : _marcxref_old
    {
        public MarcxrefDataOld()
        {
        }

        public void GetMarcxrefByTable(string tableName)
        {
            // Reset first so criteria left by an earlier call on this object don't join this
            // query.
            base.Where.WhereClauseReset();
            base.Where.Database.Value = tableName;
            base.Where.Database.Operator = WhereParameter.Operand.Equal;

            base.Query.Load();
        }

        public void GetMarcxrefByFieldName(string fieldName, string tableName)
        {
            base.Where.WhereClauseReset();
            base.Where.Database.Value = tableName;
            base.Where.Database.Operator = WhereParameter.Operand.Equal;

            // Trim plus a trailing % makes Like match by prefix; " Id " becomes "Id%".
            base.Where.Field.Value = fieldName.Trim() + "%";
            base.Where.Field.Operator = WhereParameter.Operand.Like;
            base.Where.Field.Conjuction = WhereParameter.Conj.AND;

            base.Query.Load();
        }
    }
}
