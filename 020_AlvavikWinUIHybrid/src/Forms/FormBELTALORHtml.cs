using System.Data;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The results of the BELTALOR generator as an HTML report page, shown like every simple report.
	/// Written for the gap: FormBELTALORGenerator opens it.
	/// </summary>
	public class FormBELTALORHtml : FormHtml
	{
		public FormBELTALORHtml(DataTable resultsTable)
			: base(resultsTable, "BELTALOR Generator Results")
		{
		}
	}
}
