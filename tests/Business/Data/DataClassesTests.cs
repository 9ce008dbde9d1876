using System;
using System.Data;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.BELTALOR;
using MyGeneration.dOOdads;
using Xunit;

namespace Alvavik.Tests.Business.Data
{
	/// <summary>
	/// The rules the data classes over the generated entities hold: automatic numbering, the
	/// yearly report's section totals, the patron's name and address forms, and the repair of field
	/// definitions. Rows are the classes' own (a SQLite database the test makes, or rows in memory).
	/// </summary>
	public class DataClassesTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "dc" + Guid.NewGuid().ToString("N"));
		private readonly string connection;

		public DataClassesTests()
		{
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "Numbers.db"), new byte[0]);
			connection = "Data Source=" + folder + ";Initial Catalog=Numbers;Integrated Security=SSPI";
			NumberFile().LoadFromSqlNoExec("CREATE TABLE [NumberFile] ([id] INTEGER PRIMARY KEY AUTOINCREMENT, [TableName] nchar(20), [Year] int, [NextNumber] int)", null, CommandType.Text);
		}

		public void Dispose()
		{
			TransactionMgr.ThreadTransactionMgrReset();
			Directory.Delete(folder, true);
		}

		private NumberFileData NumberFile()
		{
			NumberFileData n = new NumberFileData();
			n.ConnectionString = connection;
			return n;
		}

		private static DataTable Table(params string[] columns)
		{
			DataTable table = new DataTable();
			foreach (string column in columns)
				table.Columns.Add(column, column.StartsWith("c") || column.StartsWith("a") ? typeof(int) : typeof(string));
			return table;
		}

		[Fact]
		public void NumbersAreDrawnInTurnPerNumberingAndPerYear()
		{
			Assert.Equal(1, NumberFile().getNumberAndIncrement("ACCESS"));
			Assert.Equal(2, NumberFile().getNumberAndIncrement("ACCESS"));
			Assert.Equal(1, NumberFile().getNumberAndIncrement("OBJECTS"));
			Assert.Equal(1, NumberFile().getNumberAndIncrement("ACCESS", 2024));
			Assert.Equal(2, NumberFile().getNumberAndIncrement("ACCESS", 2024));
			Assert.Equal(3, NumberFile().getNumberAndIncrement("ACCESS"));

			NumberFileData stored = NumberFile();
			Assert.True(stored.LoadAll());
			Assert.Equal(3, stored.RowCount);
		}

		[Fact]
		public void YearlyReportTotalsAddTheYearsFigureAndItsAdjustmentOverASection()
		{
			DataTable table = Table("cgifts", "agifts", "cpurch", "apurch", "ccoll", "aaccarch", "caccbio", "cAccArt",
				"cdeloss", "adetheft", "cdearch", "coutloans", "aoutloans", "coutobj");
			table.Rows.Add(5, -1, 2, DBNull.Value, 3, 4, 2, 3, 1, 1, 2, 2, 1, 7);
			BeltalorYearData year = new BeltalorYearData();
			year.DataTable = table;

			Assert.Equal(9, year.AccByTypeTotal);
			Assert.Equal(9, year.AccByDiscTotal);
			Assert.Equal(2, year.DeacByTypeTotal);
			Assert.Equal(2, year.DeacByDisTotal);
			Assert.Equal(3, year.TotalOutgoingLoans);
			Assert.Equal(7, year.TotalObjOutgoingLoans);
		}

		private static Patron APatron(string email)
		{
			DataTable table = new DataTable();
			foreach (string column in new string[] { "patron_nbr", "pat_prefix", "patron_fst", "patron_lst", "patron_suffix", "patron_cmp",
				"patron_a1", "patron_a2", "patron_a3", "patron_a4", "patron_a5", "pat_state", "pat_zip", "patron_pho", "patron_c1", "user_4" })
				table.Columns.Add(column, typeof(string));
			table.Rows.Add("P1", "Dr.", "Ann", "Smith", "", "Museum Services", "12 Elm St", "", "", "", "Springfield", "IL", "62701",
				"555-0100", email, "");
			return new Patron(table.Rows[0]);
		}

		[Fact]
		public void PatronNameAndAddressFormsLeaveOutEmptyParts()
		{
			Patron patron = APatron("ann@example.org");
			Assert.Equal("Smith, Ann", patron.FullName);
			Assert.Equal("Dr. Ann Smith", patron.FullNameFirstThenLast);
			Assert.Equal("12 Elm St, Springfield, IL 62701", patron.FullAddress1);
			Assert.Equal("Dr. Ann Smith" + Environment.NewLine + "Museum Services" + Environment.NewLine + "12 Elm St"
				+ Environment.NewLine + "Springfield, IL 62701", patron.NameAgencyAndAddress);
			Assert.True(patron.HasValidEmailAddress);
			Assert.False(APatron("ann at example").HasValidEmailAddress);
			Assert.False(APatron("").HasValidEmailAddress);
		}

		[Fact]
		public void LoggingTheAddressPutsTheNewestEntryFirst()
		{
			Patron patron = APatron("");
			patron.s_User_4 = "01/01/2000: old";
			patron.LogAddress();
			string[] lines = patron.s_User_4.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
			Assert.Equal(2, lines.Length);
			Assert.EndsWith(": 12 Elm St, Springfield, IL 62701; 555-0100", lines[0]);
			Assert.Equal("01/01/2000: old", lines[1]);
		}

		private static Defaults ADefinition(string symbol, string type, string redFieldType)
		{
			DataTable table = new DataTable();
			foreach (string column in new string[] { "field_sym", "field_type", "RedFieldType", "SourceReference", "LookupKey", "DisplayFields" })
				table.Columns.Add(column, typeof(string));
			table.Rows.Add(symbol, type, redFieldType, DBNull.Value, DBNull.Value, DBNull.Value);
			Defaults defaults = new Defaults();
			defaults.DataTable = table;
			defaults.AutoFixRecord(false);
			return defaults;
		}

		[Fact]
		public void RepairingADefinitionLetsTheSymbolDecideAndFillsTheLookupOfALookupType()
		{
			Assert.Equal("Barcode", ADefinition("&", "C", "Text").s_RedFieldType);
			Assert.Equal("Numeric", ADefinition("", "N", "").s_RedFieldType);
			Assert.Equal("Memo", ADefinition("", "C", "Memo").s_RedFieldType);

			Defaults lookup = ADefinition("", "C", "AccessLookster");
			Assert.Equal("AccessLookster", lookup.s_RedFieldType);
			Assert.Equal("Access", lookup.s_SourceReference);
			Assert.Equal("access_nbr", lookup.s_LookupKey);
			Assert.Equal("aq_source", lookup.s_DisplayFields);
		}

		private string Database(string name, string createTable)
		{
			File.WriteAllBytes(Path.Combine(folder, name + ".db"), new byte[0]);
			string connectionString = "Data Source=" + folder + ";Initial Catalog=" + name + ";Integrated Security=SSPI";
			NumberFileData runner = new NumberFileData();
			runner.ConnectionString = connectionString;
			runner.LoadFromSqlNoExec(createTable, null, CommandType.Text);
			return connectionString;
		}

		[Fact]
		public void TheSampleSizeIsTheOneOfTheSmallestListSizeNotBelowTheList()
		{
			string db = Database("Aip", "CREATE TABLE [aipsamp] ([record_id] INTEGER PRIMARY KEY AUTOINCREMENT, [lst_num] decimal(10,0), [samp_sz] decimal(10,0))");
			foreach (int[] row in new int[][] { new int[] { 500, 80 }, new int[] { 50, 20 }, new int[] { 100, 40 } })
			{
				AipsampData add = new AipsampData();
				add.ConnectionString = db;
				add.AddNew();
				add.Lst_num = row[0];
				add.Samp_sz = row[1];
				add.Save();
			}

			AipsampData sample = new AipsampData();
			sample.ConnectionString = db;
			Assert.True(sample.GetSampleNo(60));
			Assert.Equal(40m, sample.Samp_sz);

			AipsampData none = new AipsampData();
			none.ConnectionString = db;
			Assert.False(none.GetSampleNo(501));
		}

		[Fact]
		public void SharingATableAgainReplacesItsEarlierShare()
		{
			string db = Database("Shares", "CREATE TABLE [TableSharing] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [TableName] nvarchar(50), [DirectoryName] nvarchar(50))");
			TableSharing.UpdateTableSharing(db, "tblfile", "Shared");
			TableSharing.UpdateTableSharing(db, "parkxref", "dbf");
			TableSharing.UpdateTableSharing(db, "tblfile", "Common");

			TableSharing shares = new TableSharing();
			shares.ConnectionString = db;
			Assert.True(shares.LoadAll());
			Assert.Equal(2, shares.RowCount);
			Assert.True(shares.LoadByTable("tblfile"));
			Assert.Equal("Common", shares.s_DirectoryName);
			Assert.Contains("parkxref shared from dbf", TableSharing.GetTableSharingSummary(db));
		}
	}
}
