using System;
using System.Data;
using System.Drawing;
using System.IO;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using Xunit;

namespace Alvavik.Tests.WinUIHybrid.Part4
{
	/// <summary>
	/// The report writer's controls print the records of a table of a database the test makes
	/// (SQLite through the dOOdads stand-in): a Proficio Field prints its field, and a field whose
	/// expression is a repeating formatted memo prints only the entries it is set to.
	/// </summary>
	public class ReportWriterTests : IDisposable
	{
		/// <summary>Reads and writes the test's objects table.</summary>
		private class ObjectRows : SqlClientEntity
		{
		}

		private readonly string _folder = Path.Combine(Path.GetTempPath(), "part4-report-" + Guid.NewGuid().ToString("N"));
		private readonly string _connection;

		public ReportWriterTests()
		{
			Directory.CreateDirectory(_folder);
			File.WriteAllBytes(Path.Combine(_folder, "Reports.db"), new byte[0]);
			_connection = "Data Source=" + _folder + ";Initial Catalog=Reports;Integrated Security=SSPI";
			Rows().LoadFromSqlNoExec("CREATE TABLE [objects] ([record_id] INTEGER PRIMARY KEY, [cat_nam] nvarchar(50), [dimensions] ntext)", null, CommandType.Text);
			Rows().LoadFromSqlNoExec("INSERT INTO [objects] ([record_id], [cat_nam], [dimensions]) VALUES (1, 'Vase', '12 __cm ||30 __in')", null, CommandType.Text);
			Rows().LoadFromSqlNoExec("INSERT INTO [objects] ([record_id], [cat_nam], [dimensions]) VALUES (2, 'Bowl', '8 __cm')", null, CommandType.Text);
		}

		public void Dispose()
		{
			TransactionMgr.ThreadTransactionMgrReset();
			Directory.Delete(_folder, true);
		}

		private ObjectRows Rows()
		{
			ObjectRows rows = new ObjectRows();
			rows.ConnectionString = _connection;
			return rows;
		}

		private string Print(XtraReport report)
		{
			string path = Path.Combine(_folder, "report.txt");
			report.ExportToText(path);
			return File.ReadAllText(path);
		}

		[Fact]
		public void FieldsAndMemoExpressionPrintEachRecordOfTheTable()
		{
			ObjectRows objects = Rows();
			objects.LoadFromSql("SELECT * FROM [objects] ORDER BY [record_id]", null, CommandType.Text);
			DataSet dataSet = new DataSet();
			DataTable table = objects.DefaultView.Table.Copy();
			table.TableName = "objects";
			dataSet.Tables.Add(table);

			ProficioField name = new ProficioField { FieldName = "objects:cat_nam", Location = new Point(0, 0), Size = new Size(200, 20) };

			StringLocalRepeatingFormattedMemo firstDimension = new StringLocalRepeatingFormattedMemo
			{
				FieldName = "Local:dimensions",
				HowManyRows = 1,
				Delimiter = " ",
			};
			ExpressionBase expression = new ExpressionBase();
			((IExpressionAction)expression).Parameters[0] = firstDimension;
			ProficioField dimensions = new ProficioField { FieldName = "objects:dimensions", Expression = expression, Location = new Point(210, 0), Size = new Size(200, 20) };

			XtraReport report = new XtraReport { DataSource = dataSet, DataMember = "objects" };
			DetailBand detail = new DetailBand { Height = 20 };
			detail.Controls.AddRange(new XRControl[] { name, dimensions });
			report.Bands.Add(detail);

			string printed = Print(report);

			Assert.Contains("Vase", printed);
			Assert.Contains("Bowl", printed);
			Assert.Contains("12 cm", printed);
			Assert.Contains("8 cm", printed);
			// Only the first entry of the repeating memo is asked for.
			Assert.DoesNotContain("30", printed);
		}
	}
}
