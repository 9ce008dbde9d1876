using System;
using System.Data.OleDb;
using System.Data.Common;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
namespace Alvavik.BusinessHybrid.Language
{
	/// <summary>
	/// Class which instance defines all of the methods that help the
	/// business tier layer manage example _Language object  instances.
	/// </summary>
	public class LanguageData : _Language
    {
            
        #region - Standard Data Object Methods

        ///<summary>
        /// Retrieves all of the _Language  records from the _Language
        /// using the current business tier layer instance.
        ///</summary>
        ///<returns>Returns true if data is found.</returns>
        public bool LoadAll()
        {
            // The order is reset as well as the where clause so that earlier calls do not leak
            // into this query.
            Where.WhereClauseReset();
            Query.OrderByClear();
            Query.AddOrderBy("id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			
            return Query.Load();
        }

        /// <summary>
        /// Replaces any earlier filter and loads only the rows for this message id.
        /// </summary>
        public bool LoadTranslation(int MessageID)
        {
            Where.WhereClauseReset();
            Where.MessageID.Value = MessageID;
            Where.MessageID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return Query.Load();
        }
        #endregion
        
    }
}
