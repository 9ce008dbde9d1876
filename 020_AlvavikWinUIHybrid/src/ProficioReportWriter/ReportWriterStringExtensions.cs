using System.IO;
using System.Text;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// String helpers the report writer calls on a subfield's text and on a stored layout.
	/// </summary>
	public static class ReportWriterStringExtensions
	{
		/// <summary>
		/// The subfield's text without its "[label]" self-documenting prefix.
		/// </summary>
		public static string StripSelfDocumenting(this string subfield)
		{
			return FormattedMemoTools.StripSelfDocumenting(subfield);
		}

		/// <summary>
		/// A stream over the text (UTF-8), as LoadLayout reads a stored report layout.
		/// </summary>
		public static Stream GetStream(this string text)
		{
			return new MemoryStream(Encoding.UTF8.GetBytes(text ?? ""));
		}
	}
}
