/*
 * dOOdads entity for the NAGPRA administrative-action supplemental table, used through ISupp2Table
 * as the Admin_Action standard supplemental. Save stamps the update time before writing.
 */
using System.Data;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	internal class Supp2DataNAGPRAAdminActions : _s_action, ISupp2Table
	{
		public override void Save()
		{
			SupplementalDataTools.SetUpdateTime(this);
			base.Save();
		}

		public bool LoadByLinkTableId(int id, bool isLink1)
		{
			// Only the first link, nagprec_id, is supported; the other link returns false without
			// querying.
			if (isLink1)
			{
				this.Where.Nagprec_id.Operator	= MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				this.Where.Nagprec_id.Value		= id;
				return this.Query.Load();
			}
			return false;
		}

		// Query the number of rows for a single link table record
		public int GetCount(int id, bool isLink1)
		{
			if (isLink1)
			{
				string SQL = "select Count(*) as TotalCount from " + this.QuerySource + " where nagprec_id="+id.ToString();
				// Counts the matching rows with a plain SQL text query. If the load fails, 0 is
				// returned.
				bool worked = this.LoadFromSql(SQL, null, CommandType.Text);
				if (worked)
					return (int)this.DataTable.Rows[0]["TotalCount"];
			}
			return 0;
		}

		/// <summary>
		/// Map Suppdata2 data class to standard_supps controls
		/// </summary> 
		public StandardSupps StandardSupp
		{
			get {return StandardSupps.Admin_Action;}
		}
	}
}
