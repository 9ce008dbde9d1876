/*
 * Table class over _TranslateFieldHelp that adds a load of every row in id order.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Represents a single table
    /// </summary>
    public class TranslateFieldHelpData : _TranslateFieldHelp
    {

        #region Public Methods

        /// <summary>
        /// Clears any earlier where clause and ordering first, so a reused object still loads all
        /// rows by ascending id; returns the Load result.
        /// </summary>
        public bool LoadAll()
        {
            this.Where.WhereClauseReset();
            this.Query.OrderByClear();
            this.Query.AddOrderBy("id", WhereParameter.Dir.ASC);
            return this.Query.Load();
        }
        #endregion Public Methods

        #region Constructors

        public TranslateFieldHelpData()
        {
            
        }
        #endregion Constructors
    }
}
