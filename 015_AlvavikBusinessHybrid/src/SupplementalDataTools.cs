using System;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Helpers shared by the supplemental tables.
	/// </summary>
	public class SupplementalDataTools
	{
		public const string UpdateTimeColumn = "updatetime";

		/// <summary>
		/// Stamps every added or changed row of a supplemental table with the time of the save.
		/// </summary>
		public static void SetUpdateTime(BusinessEntity entity)
		{
			if (entity == null || entity.DataTable == null || !entity.DataTable.Columns.Contains(UpdateTimeColumn))
				return;
			DateTime now = DateTime.Now;
			foreach (DataRow row in entity.DataTable.Rows)
			{
				if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
					row[UpdateTimeColumn] = now;
			}
		}
	}
}
