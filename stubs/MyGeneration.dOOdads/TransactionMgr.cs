// Stand-in for MyGeneration.dOOdads.TransactionMgr (written from the callers): one manager per thread.
// Between BeginTransaction and the matching CommitTransaction every entity command on the thread runs
// inside one SQLite transaction per database file; RollbackTransaction undoes all of them.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace MyGeneration.dOOdads
{
	public class TransactionMgr
	{
		[ThreadStatic] private static TransactionMgr current;

		private int txCount;
		private bool hasRolledBack;
		private readonly Dictionary<string, SqliteConnection> connections = new Dictionary<string, SqliteConnection>();
		private readonly Dictionary<string, SqliteTransaction> transactions = new Dictionary<string, SqliteTransaction>();

		protected TransactionMgr() { }

		/// <summary>The manager of the calling thread, made on first use.</summary>
		public static TransactionMgr ThreadTransactionMgr()
		{
			if (current == null) current = new TransactionMgr();
			return current;
		}

		/// <summary>Drops the thread's manager, undoing whatever it still holds open.</summary>
		public static void ThreadTransactionMgrReset()
		{
			if (current != null)
			{
				current.CloseAll(false);
				current = null;
			}
		}

		/// <summary>Begins (or nests into) the thread's transaction.</summary>
		public void BeginTransaction()
		{
			if (txCount == 0) hasRolledBack = false;
			if (hasRolledBack) throw new InvalidOperationException("The transaction has already been rolled back.");
			txCount++;
		}

		/// <summary>Ends one nesting level; the outermost commits every database touched.</summary>
		public void CommitTransaction()
		{
			if (hasRolledBack) throw new InvalidOperationException("The transaction has already been rolled back.");
			if (txCount == 0) return;
			txCount--;
			if (txCount == 0) CloseAll(true);
		}

		/// <summary>Undoes everything done since the outermost BeginTransaction.</summary>
		public void RollbackTransaction()
		{
			if (txCount > 0) hasRolledBack = true;
			txCount = 0;
			CloseAll(false);
		}

		private void CloseAll(bool commit)
		{
			foreach (KeyValuePair<string, SqliteTransaction> pair in transactions)
			{
				try { if (commit) pair.Value.Commit(); else pair.Value.Rollback(); }
				finally { connections[pair.Key].Dispose(); }
			}
			transactions.Clear();
			connections.Clear();
		}

		/// <summary>
		/// A command on the database that the connection string names, inside the thread's
		/// transaction when one is open; Release closes a connection that no transaction holds.
		/// </summary>
		internal SqliteCommand CreateCommand(string connectionString)
		{
			string file = SqliteDatabase.FileOf(connectionString);
			SqliteConnection connection;
			SqliteCommand command;
			if (txCount > 0)
			{
				if (!connections.TryGetValue(file, out connection))
				{
					connection = SqliteDatabase.Open(file);
					connections[file] = connection;
					transactions[file] = connection.BeginTransaction();
				}
				command = connection.CreateCommand();
				command.Transaction = transactions[file];
			}
			else
			{
				connection = SqliteDatabase.Open(file);
				command = connection.CreateCommand();
			}
			return command;
		}

		internal void Release(SqliteCommand command)
		{
			SqliteConnection connection = (SqliteConnection)command.Connection;
			command.Dispose();
			if (connection != null && !connections.ContainsValue(connection)) connection.Dispose();
		}
	}
}
