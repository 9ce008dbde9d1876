using System;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The ProficioReports table: the report writer's report layouts (ReportXML), by name or id and
	/// the table or view they report on.
	/// </summary>
	public class ProficioReportsData : _ProficioReports
	{
		public ProficioReportsData()
		{
		}

		/// <summary>The report of that name for a table or view.</summary>
		public bool LoadReport(string reportName, string tableViewName)
		{
			Where.ReportName.Value = reportName;
			Where.ReportName.Operator = WhereParameter.Operand.Equal;
			Where.TableViewName.Value = tableViewName;
			Where.TableViewName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The report with that id, if it reports on that table or view.</summary>
		public bool LoadReport(int reportId, string tableViewName)
		{
			Where.Id.Value = reportId;
			Where.Id.Operator = WhereParameter.Operand.Equal;
			Where.TableViewName.Value = tableViewName;
			Where.TableViewName.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>An empty table with the loaded reports' columns, to copy chosen rows into.</summary>
		public DataTable ClonedDataTable()
		{
			return DefaultView.Table.Clone();
		}
	}
}
