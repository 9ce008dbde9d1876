namespace Alvavik.BusinessHybrid.Supplementals
{
	/// <summary>
	/// Supplemental data for series.
	/// </summary>
	public class SupplementalDataSeries : SupplementalDataBase
	{
		public SupplementalDataSeries(EntityTableNames tableName) : base(tableName)
		{
			// Series supplemental rows are read from the MultrelSeries source.
			this.QuerySource = "MultrelSeries";
		}
	}
}
