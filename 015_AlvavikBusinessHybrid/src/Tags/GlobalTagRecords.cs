/*
 * Queries and deletes global tag records by record type, and turns the loaded record keys into a
 * comma-separated list.
 */
using System.Text;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Alvavik.BusinessHybrid.Tags
{
	public class GlobalTagRecords : _GlobalTagRecords
	{
		public GlobalTagRecords()
		{
		}

		public void LoadByRecordType( int recordType ) {
			this.Where.GlobalTagRecordType.Value = recordType;
			this.Where.GlobalTagRecordType.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		public bool DeleteDirectByRecordTypeID( int recordTypeID ) {
			// The {0} placeholder is filled with recordTypeID when LoadFromRawSql runs the delete
			// statement directly.
			string query = "delete from " + this.QuerySource + " where GlobalTagRecordType = {0}";

			return this.LoadFromRawSql( query, recordTypeID );
		}

		/// <summary>
		/// Rewinds and joins every loaded Reckey: keys 12, 15 and 20 give "12,15,20", and nothing
		/// loaded gives "".
		/// </summary>
		public string GetInClause() {
			StringBuilder result = new StringBuilder("");
			if( this.RowCount > 0 ) {
				this.Rewind();
				do {
					if( result.Length > 0 )
						result.Append( "," );
					result.Append( this.Reckey.ToString() );

				} while( this.MoveNext() );

				return result.ToString();
			}
			return "";
		}
	}
}
