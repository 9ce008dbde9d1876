// Stand-in for Microsoft.Office.Interop.Excel (not served by any registry), a plain one: the
// declarations that 015's ImportText calls. Excel cannot run here, so creating the
// ApplicationClass fails (see OfficeNotInstalled.cs) and nothing past it is reached.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public enum XlCorruptLoad
    {
        xlNormalLoad = 0,
        xlRepairFile = 1,
        xlExtractData = 2
    }

    public enum XlReferenceStyle
    {
        xlR1C1 = -4150,
        xlA1 = 1
    }

    /// <summary>
    /// Excel itself: not on this machine, so making one fails.
    /// </summary>
    public class ApplicationClass
    {
        public ApplicationClass()
        {
            throw OfficeNotInstalled.Error("Excel");
        }

        public virtual string Caption { get; set; }
        public virtual string Name { get { return null; } }
        public virtual Workbooks Workbooks { get { return null; } }
        public virtual void Quit() { }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Range UsedRange { get; }
        Range get_Range(object Cell1, object Cell2);
    }

    public interface Range
    {
        Range Columns { get; }
        Range Rows { get; }
        Range Cells { get; }
        int Count { get; }
        object Value2 { get; set; }
        string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
    }
}
