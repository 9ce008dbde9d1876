using System.Data;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: circulation activity or status by item. Each selected item is
	/// followed by its StatusItems rows, and each of those by the patron it names.
	/// </summary>
	public class ItemCheckoutActivity : DataSetReport
	{
		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == Controllers.CirculationController.SelectedCirculationItemsTableName)
				return new string[] { "Item #=ItemNumber", "Title=ItemTitle", "Author=ItemAuthor", "Barcode=ItemBarcode", "Location=Location" };
			if (tableName == "StatusItems")
				return new string[] { "Status=Status", "Patron #=PatronNumber", "Purpose=Purpose", "Checked Out=CheckoutDate",
					"Reserved=ReserveDate", "Due=DueDate", "Returned=ReturnDate" };
			return new string[] { "Patron=FullName", "Address=AddressLine" };
		}

		public void SetData(DataSet dataSet, string dataMember, string heading, string subHeading)
		{
			SetReportData(dataSet, dataMember, heading, subHeading);
		}
	}
}
