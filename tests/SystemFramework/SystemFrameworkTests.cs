using System;
using System.Collections;
using System.IO;
using Alvavik.SystemFramework;
using Alvavik.SystemFramework.Text;
using Xunit;

namespace Alvavik.Tests.SystemFramework
{
	public class RedStringTests
	{
		[Fact]
		public void SplitKeepsTheEmptyPieceAfterATrailingDelimiter()
		{
			Assert.Equal(new[] { "a", "b", "" }, RedString.Split("a--b--", "--"));
			Assert.Equal(new[] { 1, 22, 3 }, RedString.SplitIntegers("1, 22 ,3", ","));
			Assert.Null(RedString.SplitIntegers("  ", ","));
		}

		[Fact]
		public void OrdinalsTreatTheTeensApart()
		{
			Assert.Equal("1st", RedString.GetOrdinalString(1));
			Assert.Equal("22nd", RedString.GetOrdinalString(22));
			Assert.Equal("113th", RedString.GetOrdinalString(113));
			Assert.Equal("23rd", RedString.GetOrdinalString(23));
		}

		[Fact]
		public void InClauseQuotesAndEscapesEachValue()
		{
			Assert.Equal("'O''Neil','Smith'", RedString.GetInClause(new ArrayList { "O'Neil", "Smith" }));
			Assert.Equal(string.Empty, RedString.GetInClause(new ArrayList()));
		}

		[Fact]
		public void StackedEntriesAndParametersAreFoundByPosition()
		{
			Assert.Equal("second", RedString.GetStackedEntry("first -- second", 1));
			Assert.Equal("", RedString.GetStackedEntry("first", 3));
			Assert.Equal("value1", RedString.getParm("-addparm \"key1=value1\";", "KEY1"));
			Assert.Equal("Mary Ann Smith", RedString.Proper("mARY ann SMITH"));
		}
	}

	public class EncryptDecryptTests
	{
		[Fact]
		public void EncryptedTextDecryptsToTheClearText()
		{
			string encrypted = EncryptDecrypt.EncryptString("P@ssw0rd é");
			Assert.NotEqual("P@ssw0rd é", encrypted);
			Assert.Equal("P@ssw0rd é", EncryptDecrypt.DecryptString(encrypted));

			string rijndael = EncryptDecrypt.EncryptString("secret", XCrypt.XCryptEngine.AlgorithmType.Rijndael);
			Assert.Equal("secret", EncryptDecrypt.DecryptString(rijndael, XCrypt.XCryptEngine.AlgorithmType.Rijndael));
		}
	}

	public class ClauseBuilderTests
	{
		[Fact]
		public void ClauseBuilderDropsDuplicatesAndFallsBackToTheDefault()
		{
			ClauseBuilder builder = new ClauseBuilder("WHERE ", " AND ", ";", "", new[] { "a = 1", "", "b = 2", "a = 1" });
			Assert.Equal("WHERE a = 1 AND b = 2;", builder.Clause);
			Assert.Equal("a = 1", builder.FirstItem);
			Assert.Equal("*", new ClauseBuilder("SELECT ", ", ", "", "*").Clause);
		}

		[Fact]
		public void DuplicatesOkayClauseBuilderKeepsDuplicates()
		{
			DuplicatesOkayClauseBuilder builder = new DuplicatesOkayClauseBuilder("(", ",", ")", "()", new[] { "x", "x", null });
			Assert.Equal("(x,x)", builder.Clause);
		}
	}

	public class GuidCombTests
	{
		[Fact]
		public void CombCarriesItsCreationTime()
		{
			Guid comb = GuidComb.NewComb();
			DateTime stamped = GuidComb.GetDateFromComb(comb);
			Assert.True(Math.Abs((DateTime.Now - stamped).TotalSeconds) < 5);
			Assert.NotEqual(comb, GuidComb.NewComb());
		}
	}

	public class ConnectionStringToolsTests
	{
		[Fact]
		public void ConnectionStringIsBuiltFromTheConfigAndConnectionConfig()
		{
			Directory.CreateDirectory("TestServerRoot");
			File.WriteAllText(Path.Combine("TestServerRoot", "connection.config"),
				"S=localhost" + Environment.NewLine + "L=alvavik" + Environment.NewLine +
				"P=" + EncryptDecrypt.EncryptString("secret") + Environment.NewLine + "T=true" + Environment.NewLine);

			string dbf = ConnectionStringTools.DbfConnectionString;
			Assert.Equal("Data Source=localhost;Initial Catalog=\"Alvavikdbf\";User ID=alvavik;Password=secret;Integrated Security=True", dbf);
			Assert.Contains("Initial Catalog=\"Alvavikimaging\"", ConnectionStringTools.ReplaceDBFTable(dbf, "imaging"));
			Assert.Equal(ConnectionStringTools.ImagingConnectionString, ConnectionStringTools.ReplaceDBFTable(dbf, "imaging"));
		}
	}

	public class FileIOTests
	{
		[Fact]
		public void FoldersAreCopiedWithoutTheExcludedFilesAndDeleted()
		{
			string root = Path.Combine(Path.GetTempPath(), "fileio-" + Guid.NewGuid());
			FileIO.ToFile(Path.Combine(root, "src", "sub", "a.txt"), "a");
			FileIO.ToFile(Path.Combine(root, "src", "Thumbs.db"), "x");
			FileIO.CopyFolder(Path.Combine(root, "src"), Path.Combine(root, "dst"), true, new[] { "thumbs.db" });
			Assert.Equal("a", FileIO.FromFile(Path.Combine(root, "dst", "sub", "a.txt")));
			Assert.False(File.Exists(Path.Combine(root, "dst", "Thumbs.db")));
			Assert.Null(FileIO.FromFile(Path.Combine(root, "missing.txt")));
			FileIO.DeleteDirectory(root);
			Assert.False(Directory.Exists(root));
		}

		[Fact]
		public void CrossReferenceTablesRoundTrip()
		{
			string file = Path.Combine(Path.GetTempPath(), "xref-" + Guid.NewGuid() + ".txt");
			Hashtable xref = new Hashtable { { 1, 100 }, { 2, 205 } };
			FileIO.ToCommaSeparatedFile(xref, file);
			Hashtable read = new Hashtable();
			FileIO.FromCommaSeparatedFile(read, file);
			Assert.Equal(205, read[2]);
			Assert.Equal(2, read.Count);
			File.Delete(file);
		}
	}
}
