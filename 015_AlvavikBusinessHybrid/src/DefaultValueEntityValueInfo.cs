/*
 * Describes one default value for a table field and adds carry-over flags to the inherited value
 * holder. The static Equals treats two instances as equal when table, field, value and both
 * carry-over flags match.
 */
namespace Alvavik.BusinessHybrid
{
	public class DefaultValueEntityValueInfo : EntityValueInfoWithControlInteraction
	{
		public bool CarryOver;
		public bool CarryOverFromParent;
		public bool IsOverrideable;

		/// <summary>
		/// Returns false whenever either side is null, even when both are. IsOverrideable and
		/// SubfieldIndex are not compared.
		/// </summary>
		public static bool Equals(DefaultValueEntityValueInfo info1, DefaultValueEntityValueInfo info2)
		{
			if (info1 == null || info2 == null)
			{
				return false;
			}
			return info1.TableName == info2.TableName
				&& info1.FieldName == info2.FieldName
				&& info1.Value == info2.Value
				&& info1.CarryOver == info2.CarryOver
				&& info1.CarryOverFromParent == info2.CarryOverFromParent;
		}

		#region Constructors

		public DefaultValueEntityValueInfo() : base() {}

		public DefaultValueEntityValueInfo(string tableName, string fieldName, string value, bool carryOver, bool carryOverFromParent) : base(tableName, fieldName, value)
		{
			this.CarryOver = carryOver;
			this.CarryOverFromParent = carryOverFromParent;
		}

		#endregion
	}
}
