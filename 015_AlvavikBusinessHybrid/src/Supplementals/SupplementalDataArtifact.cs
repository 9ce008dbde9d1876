/*
 * Supplemental data for artifact records, with queries pointed at the MultrelArtifact source while
 * the table name goes to the base constructor.
 */
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Supplementals
{
	public class SupplementalDataArtifact : SupplementalDataBase
	{
		public SupplementalDataArtifact(EntityTableNames tableName) : base(tableName)
		{
			this.QuerySource = "MultrelArtifact";
		}
	}
}
