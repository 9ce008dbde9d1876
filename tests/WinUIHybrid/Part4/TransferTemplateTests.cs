using System;
using System.Data;
using System.IO;
using Alvavik.WinUIHybrid.Transfer;
using Xunit;

namespace Alvavik.Tests.WinUIHybrid.Part4
{
	/// <summary>
	/// A transfer template file as ImportExportTemplateTransferable writes it: the templates in the
	/// "format.template" table and each template's columns in "&lt;id&gt;.column", in one zip,
	/// written by TransferTools.ExportDataTable and read back by ImportDataTable.
	/// </summary>
	public class TransferTemplateTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "part4-transfer-" + Guid.NewGuid().ToString("N"));

		public TransferTemplateTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			Directory.Delete(_folder, true);
		}

		[Fact]
		public void TemplateAndItsColumnsRoundTripThroughOneTransferFile()
		{
			DataTable templates = new DataTable("format.template");
			templates.Columns.Add("Id", typeof(int));
			templates.Columns.Add("Name", typeof(string));
			templates.Columns.Add("TableName", typeof(string));
			templates.Columns.Add("Creator", typeof(string));
			templates.Rows.Add(7, "Loan export", "objects", "admin");

			DataTable columns = new DataTable("7.column");
			columns.Columns.Add("FieldName", typeof(string));
			columns.Columns.Add("Ordinal", typeof(int));
			columns.Rows.Add("cat_nam", 1);
			columns.Rows.Add("dte_fld1", 2);

			FileInfo file = new FileInfo(Path.Combine(_folder, "templates.ief"));
			TransferTools.ExportDataTable(templates, file);
			// The second table goes into the archive the first call made.
			TransferTools.ExportDataTable(columns, file);

			DataTable importedTemplates = TransferTools.ImportDataTable("format.template", file);
			DataTable importedColumns = TransferTools.ImportDataTable(importedTemplates.Rows[0]["Id"] + ".column", file);

			Assert.Equal(1, importedTemplates.Rows.Count);
			Assert.Equal("Loan export", importedTemplates.Rows[0]["Name"]);
			Assert.Equal("objects", importedTemplates.Rows[0]["TableName"]);
			Assert.Equal(typeof(int), importedTemplates.Columns["Id"].DataType);
			Assert.Equal(2, importedColumns.Rows.Count);
			Assert.Equal("dte_fld1", importedColumns.Rows[1]["FieldName"]);
			Assert.Equal(2, importedColumns.Rows[1]["Ordinal"]);
		}
	}
}
