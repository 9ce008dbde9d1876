using System.Collections.Specialized;
using System.Data.SqlClient;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.QuickReport
{
	///<summary>
	/// This class is used to represent a row from the 'QRresults' table. It inherits from the '_QRresults' class.
	///</summary>
	public class QRresults : _QRresults
	{
		
		public QRresults() : base () {
    
        }

		/// <summary>
		/// Loads the saved results for one creator and one table name, passing both as parameters
		/// to the stored procedure.
		/// </summary>
		public bool LoadByUser(string userName, string tableName)
		{
			ListDictionary parameters = new ListDictionary();
			// The user name is matched against the Creator column, which is NChar(30).
			parameters.Add(_QRresults.Parameters.Creator, userName);
			parameters.Add(_QRresults.Parameters.TableName, tableName);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRresultsLoadByUser]", parameters);
        }
	}
}
