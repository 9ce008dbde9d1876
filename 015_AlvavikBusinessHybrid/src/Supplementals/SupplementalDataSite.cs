namespace Alvavik.BusinessHybrid.Supplementals
{
	/// <summary>
	/// Supplemental data for archaeology sites.
	/// </summary>
	public class SupplementalDataSite : SupplementalDataBase
	{
		public SupplementalDataSite(EntityTableNames tableName) : base(tableName)
		{
			// Site supplemental rows are kept in the multrel table of the archaeology directory.
		}
	}
}
