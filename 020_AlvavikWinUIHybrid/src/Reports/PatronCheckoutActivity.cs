using System.Data;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: circulation activity or status by patron. Each patron (number, name,
	/// address line and the counts line the controller puts in CityStateZip) is followed by the
	/// rows of the StatusItems table related to it.
	/// </summary>
	public class PatronCheckoutActivity : DataSetReport
	{
		protected override bool StackMasterFields
		{
			get { return true; }
		}

		protected override string[] FieldsOf(string tableName)
		{
			if (tableName == "StatusItems")
				return new string[] { "Item #=ItemNumber", "Title=ItemTitle", "Status=Status", "Purpose=Purpose",
					"Checked Out=CheckoutDate", "Reserved=ReserveDate", "Due=DueDate", "Returned=ReturnDate" };
			return new string[] { "Patron #=patron_nbr", "FullName", "AddressLine", "CityStateZip" };
		}

		public void SetData(DataSet dataSet, string dataMember, string heading, string subHeading)
		{
			SetReportData(dataSet, dataMember, heading, subHeading);
		}
	}
}
