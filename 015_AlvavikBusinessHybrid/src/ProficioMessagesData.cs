/*
 * Reads message rows ordered by ascending id.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
    /// Business Logic class for 'ProficioMessagesData'.
	/// </summary>
	public class ProficioMessagesData :_ProficioMessages
	{
        public ProficioMessagesData()
            : base()
        {
        }

        /// <summary>
        /// Where and order-by settings are cleared first, so a filter from an earlier query cannot
        /// narrow this load.
        /// </summary>
        public bool LoadAll()
        {
            Where.WhereClauseReset();
            Query.OrderByClear();
            Query.AddOrderBy("id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            return Query.Load();
        }

        public bool LoadMessage(string Message, string TableName)
        {
            return true;
        }
		
	}
}
