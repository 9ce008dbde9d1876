using System.Data;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: the overdue notice, one memo (page) per patron: the patron's name or
	/// address block, the patron's message, then the overdue items of the items table.
	/// </summary>
	public class MemoOfOverdueItems : DataSetReport
	{
		protected override bool StackMasterFields
		{
			get { return true; }
		}

		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == "items")
				return new string[] { "Item #=ItemNumber", "Title/Author=ItemTitle", "Checked Out=CheckoutDate", "Due=DueDate" };
			return new string[] { "PatronInfo", "PatronMessage" };
		}

		public void SetData(DataSet dataSet, string dataMember)
		{
			SetReportData(dataSet, dataMember, "Notice of Items Overdue", string.Empty);
			this.Detail.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
		}
	}
}
