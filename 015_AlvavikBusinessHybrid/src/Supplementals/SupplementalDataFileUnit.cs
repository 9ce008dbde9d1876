namespace Alvavik.BusinessHybrid.Supplementals
{
	/// <summary>
	/// Supplemental data for file units.
	/// </summary>
	public class SupplementalDataFileUnit : SupplementalDataBase
	{
		public SupplementalDataFileUnit(EntityTableNames tableName) : base(tableName)
		{
			// FileUnit supplemental rows are read from the MultrelFileUnit source.
			this.QuerySource = "MultrelFileUnit";
		}
	}
}
