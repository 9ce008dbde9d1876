/*
 * Holds one WhereClauseInfo and its dOOdads conjunction, and exposes a read-only flag saying
 * whether the clause is valid.
 */
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    public interface IWhereClauseInfoHolder
    {
        WhereClauseInfo WhereClauseInfo
        {
            get;
            set;
        }

        WhereParameter.Conj Conjuction
        {
            get;
            set;
        }

        bool ClauseIsValid
        {
            get;
        }
    }
}
