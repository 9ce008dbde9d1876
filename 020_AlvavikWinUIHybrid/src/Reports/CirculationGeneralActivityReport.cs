using System.Data;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: circulation counts per patron type, one row each, with the totals the
	/// controller counted in the footer.
	/// </summary>
	public class CirculationGeneralActivityReport : DataSetReport
	{
		protected override string[] FieldsOf(string tableName)
		{
			return new string[] { "Patron Type=PatronType", "Checkouts", "Reservations", "Overdues", "Returns" };
		}

		public void SetData(DataSet dataSet, string dataMember, string heading, string subHeading,
			int checkouts, int reservations, int overdues, int returns)
		{
			SetReportData(dataSet, dataMember, heading, subHeading);
			AddFooterLine("Totals: " + checkouts + " checkouts, " + reservations + " reservations, "
				+ overdues + " overdues, " + returns + " returns");
		}
	}
}
