using System.Data;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: the notice that reserved items are now available, one memo (page) per
	/// patron: the patron's name or address block, the main message, then the items.
	/// </summary>
	public class MemoOfAvailableReservedItems : DataSetReport
	{
		protected override bool StackMasterFields
		{
			get { return true; }
		}

		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == "items")
				return new string[] { "Item #=ItemNumber", "Title/Author=ItemTitle", "Reserved=ReserveDate" };
			return new string[] { "PatronInfo" };
		}

		public void SetData(DataSet dataSet, string dataMember, string mainMessage)
		{
			SetReportData(dataSet, dataMember, "Reserved Item(s) Now Available", string.Empty);
			AddMasterLine(mainMessage);
			this.Detail.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
		}
	}
}
