
/*
 * Supplemental data for a given entity table, read through the MultrelMasterContext query source
 * set in the constructor.
 */
using Alvavik.BusinessHybrid;


namespace Alvavik.BusinessHybrid.Supplementals
{
	public class SupplementalDataMasterContext : SupplementalDataBase
	{

		public SupplementalDataMasterContext(EntityTableNames tableName)
			:base(tableName)
		{
			QuerySource = "MultrelMasterContext";
		}

	}
}
