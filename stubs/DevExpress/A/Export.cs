// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraExport — export
// providers that a grid's export link writes its shown rows into (the file formats are written by the
// grid export's TableWriter in B/XtraGrid.cs).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraExport
{
    /// <summary>Where a grid's export link writes the table it shows.</summary>
    public interface IExportProvider : IDisposable
    {
        string FileName { get; }
        void WriteTable(string[] header, List<string[]> rows);
    }

    public abstract class ExportProviderBase : IExportProvider
    {
        protected ExportProviderBase(string fileName) { FileName = fileName; }
        public string FileName { get; private set; }
        protected abstract string Format { get; }
        public void WriteTable(string[] header, List<string[]> rows) { WriteTable(FileName, Format, header, rows); }
        public virtual void Dispose() { }

        internal static void WriteTable(string fileName, string format, string[] header, List<string[]> rows)
        {
            DevExpress.XtraGrid.Export.TableWriter.Write(fileName, format, header, rows);
        }
        internal static string FormatOf(DevExpress.XtraPrinting.ExportTarget target)
        {
            switch (target)
            {
                case DevExpress.XtraPrinting.ExportTarget.Pdf: return "pdf";
                case DevExpress.XtraPrinting.ExportTarget.Html: case DevExpress.XtraPrinting.ExportTarget.Mht: return "html";
                case DevExpress.XtraPrinting.ExportTarget.Xls: case DevExpress.XtraPrinting.ExportTarget.Xlsx: return "xls";
                case DevExpress.XtraPrinting.ExportTarget.Csv: return "csv";
                default: return "txt";
            }
        }
    }

    public class ExportXlsProvider : ExportProviderBase { public ExportXlsProvider(string fileName) : base(fileName) { } protected override string Format { get { return "xls"; } } }
    public class ExportHtmlProvider : ExportProviderBase { public ExportHtmlProvider(string fileName) : base(fileName) { } protected override string Format { get { return "html"; } } }
    public class ExportTxtProvider : ExportProviderBase { public ExportTxtProvider(string fileName) : base(fileName) { } protected override string Format { get { return "txt"; } } }
    public class ExportXmlProvider : ExportProviderBase { public ExportXmlProvider(string fileName) : base(fileName) { } protected override string Format { get { return "xml"; } } }
}
