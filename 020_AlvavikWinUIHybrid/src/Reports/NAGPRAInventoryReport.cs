using System.Data;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: the NAGPRA inventory. Each NAGPRA record (context, synopsis, tribe) is
	/// followed by the objects of the nagpra3 table linked to its context.
	/// </summary>
	public class NAGPRAInventoryReport : DataSetReport
	{
		protected override bool StackMasterFields
		{
			get { return true; }
		}

		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == "nagpra3")
				return new string[] { "Site=sitename", "Catalog #=cat_nbr", "Object=cat_nam", "Count=obj_cnt", "Unit=unit",
					"Date/Period=date_period", "Origin=origin" };
			return new string[] { "Context=context_id", "Synopsis=contxt_syn", "Tribe=tribe" };
		}

		public void SetData(DataSet dataSet, string dataMember)
		{
			SetReportData(dataSet, dataMember, "NAGPRA Inventory Report", string.Empty);
		}
	}
}
