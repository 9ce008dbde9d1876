// Stand-in for MyGeneration.dOOdads.SqlClientEntity (written from the callers): the base of the
// generated entities. Their SqlCommand/SqlParameter objects only carry the procedure name and the
// values; the commands themselves run on SQLite (see SqliteDatabase).
namespace MyGeneration.dOOdads
{
	public abstract class SqlClientEntity : BusinessEntity
	{
		protected SqlClientEntity() { }

		protected override DynamicQuery CreateDynamicQuery(BusinessEntity entity)
		{
			return new DynamicQuery(entity);
		}
	}
}
