using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The NumberFile table: the next automatic number of each numbering (a table name, or a key
	/// of the conversion mapping), kept per year for yearly numbering (Year 0 for the rest).
	/// </summary>
	public class NumberFileData : _NumberFile
	{
		public NumberFileData()
		{
		}

		/// <summary>Draws the next number of a numbering that does not restart each year.</summary>
		public int getNumberAndIncrement(string tableName)
		{
			return Draw(tableName, 0, true, null, null);
		}

		/// <summary>Draws the next number of tableName's numbering for one year.</summary>
		public int getNumberAndIncrement(string tableName, int year)
		{
			return Draw(tableName, year, true, null, null);
		}

		/// <summary>
		/// The next number of tableName's numbering that fieldName of that table does not already
		/// hold (numbers found in use are passed over). With increment the number is used up;
		/// without, it is only looked at.
		/// </summary>
		public int getNumberAndIncrement(string tableName, bool increment, DataDirectoryInfo dataDirectoryInfo, string fieldName)
		{
			return Draw(tableName, 0, increment, dataDirectoryInfo, fieldName);
		}

		private int Draw(string tableName, int year, bool increment, DataDirectoryInfo dataDirectoryInfo, string fieldName)
		{
			FlushData();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Where.Year.Value = year;
			Where.Year.Operator = WhereParameter.Operand.Equal;
			if (!Query.Load())
			{
				AddNew();
				TableName = tableName;
				Year = year;
				NextNumber = 1;
			}
			int number = IsColumnNull(ColumnNames.NextNumber) || NextNumber < 1 ? 1 : NextNumber;
			if (dataDirectoryInfo != null && fieldName != null && fieldName.Length > 0)
			{
				while (IsInUse(dataDirectoryInfo, tableName, fieldName, number))
					number++;
			}
			if (increment)
			{
				NextNumber = number + 1;
				Save();
			}
			return number;
		}

		/// <summary>True when a record of tableName already holds number in fieldName.</summary>
		private static bool IsInUse(DataDirectoryInfo dataDirectoryInfo, string tableName, string fieldName, int number)
		{
			NumberFileData probe = new NumberFileData();
			probe.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
			ListDictionary parameters = new ListDictionary();
			parameters.Add(new SqlParameter("@number", SqlDbType.NVarChar, 60), number.ToString());
			object count = probe.LoadFromSqlScalar("SELECT COUNT(*) FROM [" + tableName + "] WHERE LTRIM(RTRIM([" + fieldName + "])) = @number", parameters, CommandType.Text);
			return count != null && count != DBNull.Value && Convert.ToInt32(count) > 0;
		}
	}
}
