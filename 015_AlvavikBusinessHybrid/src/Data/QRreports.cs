using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// The QRreports table: the quick reports saved for a table, each with its serialized layout.
	/// </summary>
	public class QRreports : _QRreports
	{
		/// <summary>
		/// The entity that holds the rows (what the upgrade saves and moves through): a data class
		/// is its own master entity.
		/// </summary>
		public BusinessEntity MasterEntity
		{
			get { return this; }
		}

		public QRreports()
		{
		}

		/// <summary>The report of a table with that name.</summary>
		public bool GetQuickReportByName(string tableName, string reportName)
		{
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Where.ReportName.Value = reportName;
			Where.ReportName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The reports of a table that userName created, by name.</summary>
		public bool LoadByUser(string userName, string tableName)
		{
			Where.Creator.Value = userName;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy(ColumnNames.ReportName, WhereParameter.Dir.ASC);
			return Query.Load();
		}
	}
}
