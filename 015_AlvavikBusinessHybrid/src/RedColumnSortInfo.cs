namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Holds one grid column's place and direction in a multi-column sort.
	/// </summary>
	public class RedColumnSortInfo
	{
		/// <summary>
		/// Name of table that contains the entity.
		/// </summary>
		public string TableName;
		/// <summary>
		/// Name of the field/column within the table that contains the entity.
		/// </summary>
		public string FieldName;
		/// <summary>
		/// Position of the column within the sort order.
		/// </summary>
		public int SortIndex;
		/// <summary>
		/// Ascending/Descending order for the column
		/// </summary>
		public DevExpress.Data.ColumnSortOrder SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

		/// <summary>
		/// The order passed in here replaces the Ascending default.
		/// </summary>
		public RedColumnSortInfo(string tableName, string fieldName, int sortIndex, DevExpress.Data.ColumnSortOrder sortOrder)
		{
			TableName = tableName;
			FieldName = fieldName;
			SortIndex = sortIndex;
			SortOrder = sortOrder;
		}
	}
}
