// Part of the MyGeneration.dOOdads stand-in: the connection, command and adapter behind
// BusinessEntity.CreateDataAdapter. Callers give the connection SQL Server style connection strings;
// it opens the SQLite file that such a string names (see SqliteDatabase.FileOf), and the command
// runs its text through TSqlTranslator on that file.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace MyGeneration.dOOdads
{
	internal sealed class SqliteStandInConnection : DbConnection
	{
		private string connectionString = "";
		private SqliteConnection inner;

		internal SqliteConnection Inner { get { return inner; } }

		public override string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value ?? ""; }
		}

		public override string Database { get { return DataSource; } }
		public override string DataSource { get { return SqliteDatabase.FileOf(connectionString); } }
		public override string ServerVersion { get { return inner == null ? "" : inner.ServerVersion; } }
		public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }

		public override void Open()
		{
			if (inner == null) inner = SqliteDatabase.Open(SqliteDatabase.FileOf(connectionString));
		}

		public override void Close()
		{
			if (inner != null) inner.Dispose();
			inner = null;
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new System.NotSupportedException("The SQLite stand-in cannot change the database of an open connection.");
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			Open();
			return inner.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqliteStandInCommand(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}
	}

	internal sealed class SqliteStandInCommand : DbCommand
	{
		private readonly SqliteCommand inner = new SqliteCommand();
		private SqliteStandInConnection connection;
		private DbTransaction transaction;

		public SqliteStandInCommand(SqliteStandInConnection connection)
		{
			this.connection = connection;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
		public override CommandType CommandType { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		public override bool DesignTimeVisible { get; set; }
		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (SqliteStandInConnection)value; }
		}
		protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
		protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = value; } }

		public override void Cancel() { inner.Cancel(); }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

		private SqliteCommand Ready()
		{
			connection.Open();
			inner.Connection = connection.Inner;
			inner.Transaction = transaction as SqliteTransaction;
			inner.CommandText = TSqlTranslator.Translate(CommandText);
			return inner;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Ready().ExecuteReader(behavior); }
		public override int ExecuteNonQuery() { return Ready().ExecuteNonQuery(); }
		public override object ExecuteScalar() { return SqliteDatabase.Scalar(Ready().ExecuteScalar()); }
	}

	internal sealed class SqliteStandInDataAdapter : DbDataAdapter
	{
		public SqliteStandInDataAdapter(DbCommand select)
		{
			SelectCommand = select;
		}
	}
}
