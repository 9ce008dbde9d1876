using System;
using System.Data;
using System.IO;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using Xunit;

namespace Alvavik.Tests.DataLayer
{
	/// <summary>
	/// The generated EventLog entity (011) and its business class (015) on a SQLite database that each
	/// test makes: the stand-in for MyGeneration.dOOdads runs their procedures and queries there.
	/// </summary>
	public class EntityOnSqliteTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "dl" + Guid.NewGuid().ToString("N"));
		private readonly string connection;

		public EntityOnSqliteTests()
		{
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "Events.db"), new byte[0]);
			connection = "Data Source=" + folder + ";Initial Catalog=Events;Integrated Security=SSPI";
			New().LoadFromSqlNoExec(@"CREATE TABLE [EventLog] ([id] INTEGER PRIMARY KEY AUTOINCREMENT,
				[StartTime] datetime, [EndTime] datetime, [DeltaTime] decimal(18,2), [EventType] nvarchar(20),
				[Server] nvarchar(20), [DirectoryName] nvarchar(50), [TableName] nvarchar(50), [RecordKey] int,
				[EventCategory] nvarchar(20), [EventFunction] nvarchar(50), [Request] ntext, [ResultCount] int, [Notes] ntext)",
				null, CommandType.Text);
		}

		public void Dispose()
		{
			TransactionMgr.ThreadTransactionMgrReset();
			Directory.Delete(folder, true);
		}

		private EventLogData New()
		{
			EventLogData e = new EventLogData();
			e.ConnectionString = connection;
			return e;
		}

		private int Add(string type, string table, int count)
		{
			EventLogData e = New();
			e.AddNew();
			e.EventType = type;
			e.TableName = table;
			e.ResultCount = count;
			e.StartTime = new DateTime(2024, 5, 6, 7, 8, 9);
			e.DeltaTime = 1.25m;
			e.Save();
			return e.Id;
		}

		[Fact]
		public void InsertReturnsTheIdentityAndLoadByPrimaryKeyReadsTheRowBack()
		{
			Assert.Equal(1, Add("Search", "objects", 3));
			Assert.Equal(2, Add("Browse", "library", 0));

			EventLogData e = New();
			Assert.True(e.LoadByPrimaryKey(2));
			Assert.Equal(1, e.RowCount);
			Assert.Equal("library", e.TableName);
			Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), e.StartTime);
			Assert.Equal(1.25m, e.DeltaTime);
			Assert.Equal(string.Empty, e.s_Notes);
			Assert.False(New().LoadByPrimaryKey(3));
		}

		[Fact]
		public void DynamicQueryCombinesOperatorsAndSorts()
		{
			Add("Search", "objects", 3);
			Add("Search", "objfile", 9);
			Add("Search", "library", 7);
			Add("Browse", "objects", 5);
			Add("Search", "objects", 1);

			EventLogData e = New();
			e.Where.EventType.Value = "search";      // LIKE is case-blind as on SQL Server
			e.Where.EventType.Operator = WhereParameter.Operand.Like;
			e.Where.TableName.Value = "obj%";
			e.Where.TableName.Operator = WhereParameter.Operand.Like;
			e.Query.OpenParenthesis();
			e.Where.ResultCount.Value = "3";           // text for an int column, as the forms pass it
			e.Where.ResultCount.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			e.Where.Id.Value = "'1','5'";
			e.Where.Id.Operator = WhereParameter.Operand.InWithCommas;
			e.Where.Id.Conjuction = WhereParameter.Conj.Or;
			e.Query.CloseParenthesis();
			e.Query.AddOrderBy(_EventLog.ColumnNames.ResultCount, WhereParameter.Dir.DESC);
			Assert.True(e.Query.Load());

			Assert.Equal(3, e.RowCount);
			int[] ids = new int[3];
			int i = 0;
			do { ids[i++] = e.Id; } while (e.MoveNext());
			Assert.Equal(new[] { 2, 1, 5 }, ids);
			Assert.Equal(3, e.Query.GetCount());
		}

		[Fact]
		public void UpdateWritesTheChangedRowOnly()
		{
			Add("Search", "objects", 3);
			Add("Search", "library", 4);

			EventLogData e = New();
			e.LoadByPrimaryKey(1);
			e.Notes = "checked";
			e.ResultCount = 30;
			e.Save();

			EventLogData all = New();
			all.LoadAll();
			all.Sort = "id";
			Assert.Equal("checked", all.Notes);
			Assert.Equal(30, all.ResultCount);
			all.MoveNext();
			Assert.True(all.IsColumnNull("Notes"));
			Assert.Equal(4, all.ResultCount);
		}

		[Fact]
		public void RowsDeletedWhileWalkingAreAllRemoved()
		{
			Add("Search", "objects", 3);
			Add("Search", "objects", 4);
			Add("Search", "library", 5);

			// the walk-and-delete loop of the forms (autosave viewer, table sharing)
			EventLogData e = New();
			e.LoadAll();
			e.Rewind();
			do
			{
				if (e.TableName == "objects") e.MarkAsDeleted();
			} while (e.MoveNext());
			e.Save();

			EventLogData all = New();
			Assert.True(all.LoadAll());
			Assert.Equal(1, all.RowCount);
			Assert.Equal(3, all.Id);
		}

		[Fact]
		public void RolledBackTransactionLeavesNothing()
		{
			TransactionMgr tx = TransactionMgr.ThreadTransactionMgr();
			tx.BeginTransaction();
			Add("Search", "objects", 3);
			Add("Search", "library", 4);
			Assert.Equal(2, New().Query.GetCount());
			tx.RollbackTransaction();
			TransactionMgr.ThreadTransactionMgrReset();

			Assert.False(New().LoadAll());
			Assert.Equal(1, Add("Search", "objects", 3));
		}

		[Fact]
		public void RawSqlTakesItsValuesAsParametersAndTSqlIsTranslated()
		{
			Add("Search", "objects", 3);
			Add("Search", "library", 4);

			EventLogData e = New();
			Assert.True(e.LoadFromRawSql("SELECT TOP 1 count(*) AS Total, isnull(max(Notes), {1}) AS N FROM [dbo].[EventLog] WHERE TableName = {0}", "library", "none"));
			Assert.Equal(1, e.GetColumn("Total"));
			Assert.Equal("none", e.GetColumn("N"));

			e.LoadFromSqlNoExec("TRUNCATE TABLE [EventLog]", null, CommandType.Text);
			Assert.False(New().LoadAll());
		}

		[Fact]
		public void InSubqueryReadsAnotherDatabaseOfTheSameFolder()
		{
			Add("Search", "objects", 3);
			Add("Search", "library", 4);
			File.WriteAllBytes(Path.Combine(folder, "Images.db"), new byte[0]);
			EventLogData images = New();
			images.ConnectionString = connection.Replace("Events", "Images");
			images.LoadFromSqlNoExec("CREATE TABLE images (image_key nvarchar(20)); INSERT INTO images VALUES ('library')", null, CommandType.Text);

			EventLogData e = New();
			e.Where.TableName.Value = "select image_key from [Images]..images where image_key > ''";
			e.Where.TableName.Operator = WhereParameter.Operand.InSubquery;
			Assert.True(e.Query.Load());
			Assert.Equal(1, e.RowCount);
			Assert.Equal(2, e.Id);
		}
	}
}
