/*
 * Sets the supplemental base to query MultrelBiblio for the given entity table.
 */
namespace Alvavik.BusinessHybrid.Supplementals
{
	public class SupplementalDataBiblio : SupplementalDataBase
	{
		public SupplementalDataBiblio(EntityTableNames tableName)
			: base (tableName) 
		{
			this.QuerySource = "MultrelBiblio";
		}
	}
}
