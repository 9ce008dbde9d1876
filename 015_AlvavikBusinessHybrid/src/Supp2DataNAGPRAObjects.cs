/*
 * Wraps the NAGPRA object supplemental table, linked to its parent only through nagprec_id as link
 * 1, and stamps the update time on every save.
 */
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	public class Supp2DataNAGPRAObjects : _s_obj_na, ISupp2Table
	{
		public override void Save() {
			SupplementalDataTools.SetUpdateTime( this );

			base.Save();
		}
		/// <summary>
		/// Only link 1 is handled; otherwise nothing is queried and false is returned.
		/// </summary>
		public bool LoadByLinkTableId( int id, bool isLink1 ) {
			if( isLink1 ) {
				this.Where.Nagprec_id.Operator = WhereParameter.Operand.Equal;
				this.Where.Nagprec_id.Value = id;
				return this.Query.Load();
			}
			return false;
		}
		/// <summary>
		/// Counts the rows for the parent id with a direct SQL query, returning 0 for link 2 or
		/// when the query does not load.
		/// </summary>
		public int GetCount( int id, bool isLink1 ) {
			if( isLink1 ) {
				string sql = "select Count(*) as TotalCount from " + this.QuerySource + " where nagprec_id="+id.ToString();
				bool success = this.LoadFromSql( sql, null, CommandType.Text );
				if( success ) {
					return (int)this.DataTable.Rows[0]["TotalCount"];
				}
			}
			return 0;
		}
		public StandardSupps StandardSupp {
			get {
				return StandardSupps.Obj_NAGPRA;
			}
		}
	}
}
