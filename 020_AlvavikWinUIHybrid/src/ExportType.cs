/*
 * Names the export formats: HTML, XML, XLS, text, PDF and images.
 */
namespace Alvavik.WinUIHybrid
{
	public enum ExportType
	{
        Html,
        Xml,
        Xls,
        Txt,
        Pdf,
        Images
    }
}
