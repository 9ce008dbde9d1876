using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Supplemental data of collections objects and library records, kept in the multrel table.
	/// </summary>
	public class SupplementalData : SupplementalDataBase
	{
		public SupplementalData(EntityTableNames tableName) : base(tableName)
		{
		}

		public SupplementalData(string tableName)
			: base((EntityTableNames)System.Enum.Parse(typeof(EntityTableNames), tableName, true))
		{
		}
	}
}
