/*
 * Adds a ControlAction to the inherited table, field, subfield and value; its constructors pass
 * straight through to the base.
 */
namespace Alvavik.BusinessHybrid
{
	public class EntityValueInfoWithControlInteraction : EntityValueInfo
	{
		public ControlAction ControlAction;

		#region Constructors

		public EntityValueInfoWithControlInteraction() : base() {}

		public EntityValueInfoWithControlInteraction(string tableName, string fieldName, string value) : base(tableName, fieldName, value) {}

		public EntityValueInfoWithControlInteraction(string tableName, string fieldName, int subfieldIndex, string value) : base(tableName, fieldName, subfieldIndex, value) {}

		#endregion
	}
}
