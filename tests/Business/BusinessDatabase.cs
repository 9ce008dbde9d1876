using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.Tests.Business
{
	/// <summary>
	/// A system database made for one test: an empty SQLite file that the dOOdads stand-in opens,
	/// with the tables of the generated entities the test names (columns from their Parameters).
	/// </summary>
	public sealed class BusinessDatabase : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "bh" + Guid.NewGuid().ToString("N"));
		public readonly string ConnectionString;

		public BusinessDatabase()
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllBytes(Path.Combine(Folder, "BusinessTest.db"), new byte[0]);
			ConnectionString = "Data Source=" + Folder + ";Initial Catalog=BusinessTest;Integrated Security=SSPI";
		}

		/// <summary>
		/// Creates the table of a generated entity class (e.g. typeof(_Users)) with its
		/// primary key as an identity column.
		/// </summary>
		public void CreateTable(Type generatedEntity, string tableName, string primaryKey)
		{
			StringBuilder sql = new StringBuilder("CREATE TABLE [" + tableName + "] (");
			Type parameters = generatedEntity.GetNestedType("Parameters");
			bool first = true;
			foreach (PropertyInfo property in parameters.GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				SqlParameter parameter = (SqlParameter)property.GetValue(null, null);
				string column = parameter.ParameterName.TrimStart('@');
				if (!first)
					sql.Append(", ");
				first = false;
				if (string.Compare(column, primaryKey, true) == 0)
					sql.Append("[" + column + "] INTEGER PRIMARY KEY AUTOINCREMENT");
				else
					sql.Append("[" + column + "] " + SqlType(parameter.SqlDbType));
			}
			sql.Append(")");
			Execute(sql.ToString());
		}

		private static string SqlType(SqlDbType type)
		{
			switch (type)
			{
				case SqlDbType.Int:
				case SqlDbType.SmallInt:
				case SqlDbType.TinyInt:
				case SqlDbType.BigInt:
					return "int";
				case SqlDbType.Bit:
					return "bit";
				case SqlDbType.DateTime:
				case SqlDbType.SmallDateTime:
					return "datetime";
				case SqlDbType.Decimal:
				case SqlDbType.Money:
				case SqlDbType.Float:
				case SqlDbType.Real:
					return "decimal(18,4)";
				default:
					return "nvarchar(255)";
			}
		}

		/// <summary>
		/// Runs a statement on the test database (through an entity of the stand-in).
		/// </summary>
		public void Execute(string sql)
		{
			SystemOptionsData entity = new SystemOptionsData();
			entity.ConnectionString = ConnectionString;
			entity.LoadFromSqlNoExec(sql, null, CommandType.Text);
		}

		public object Scalar(string sql)
		{
			SystemOptionsData entity = new SystemOptionsData();
			entity.ConnectionString = ConnectionString;
			return entity.LoadFromSqlScalar(sql, null, CommandType.Text);
		}

		public void Dispose()
		{
			TransactionMgr.ThreadTransactionMgrReset();
			try
			{
				Directory.Delete(Folder, true);
			}
			catch (IOException)
			{
			}
		}
	}
}
