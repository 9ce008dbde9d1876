using System.Data;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: the NAGPRA items list. Each NAGPRA record with its accession and
	/// evidence summaries is followed by the objects of the nagpra3 table linked to its context.
	/// </summary>
	public class NAGPRAItemsReport : DataSetReport
	{
		protected override bool StackMasterFields
		{
			get { return true; }
		}

		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == "nagpra3")
				return new string[] { "Catalog #=cat_nbr", "Object=cat_nam", "Count=obj_cnt", "Description=obj_mem" };
			return new string[] { "Context=context_id", "Synopsis=contxt_syn", "Tribe=tribe", "Accessions=acc_sum", "Evidence=evid_sum" };
		}

		public void SetData(DataSet dataSet, string dataMember)
		{
			SetReportData(dataSet, dataMember, "NAGPRA Items Report", string.Empty);
		}
	}
}
