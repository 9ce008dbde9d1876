using System;
using System.Collections;
using System.Text;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The TableSharing table of a directory: each row names a table that the directory takes from
	/// another directory (DirectoryName) instead of keeping its own. DataDirectoryInfo.Redirects
	/// follows these.
	/// </summary>
	public class TableSharing : _TableSharing
	{
		public TableSharing()
		{
		}

		public bool LoadByTable(string tableName)
		{
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The directory's shares: table name to the name of the directory that holds it.</summary>
		public static Hashtable GetHashTable(DataDirectoryInfo dataDirectoryInfo)
		{
			Hashtable shares = new Hashtable();
			TableSharing sharing = new TableSharing();
			sharing.ConnectionString = dataDirectoryInfo.ConnectionString;
			if (sharing.LoadAll() && sharing.RowCount > 0)
			{
				do
				{
					shares[sharing.s_TableName.Trim()] = sharing.s_DirectoryName.Trim();
				} while (sharing.MoveNext());
			}
			return shares;
		}

		/// <summary>Makes the directory at connectionString take tableName from directoryName (replacing an earlier share of that table).</summary>
		public static void UpdateTableSharing(string connectionString, string tableName, string directoryName)
		{
			TableSharing sharing = new TableSharing();
			sharing.ConnectionString = connectionString;
			if (!sharing.LoadByTable(tableName))
			{
				sharing.AddNew();
				sharing.TableName = tableName;
			}
			sharing.DirectoryName = directoryName;
			sharing.Save();
		}

		/// <summary>The shares of the directory at connectionString, one "table shared from directory" a line.</summary>
		public static string GetTableSharingSummary(string connectionString)
		{
			TableSharing sharing = new TableSharing();
			sharing.ConnectionString = connectionString;
			StringBuilder summary = new StringBuilder("Table sharing:");
			if (sharing.LoadAll() && sharing.RowCount > 0)
			{
				do
				{
					summary.Append(Environment.NewLine + sharing.s_TableName.Trim() + " shared from " + sharing.s_DirectoryName.Trim());
				} while (sharing.MoveNext());
			}
			else
			{
				summary.Append(" none");
			}
			return summary.ToString();
		}
	}
}
