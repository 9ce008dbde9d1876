/*
 * When the first table of the shared dataset is named genb, this swaps it for the matching patron
 * records. It gathers the distinct trimmed gen_fld1 values and loads Patron entities whose
 * patron_nbr is IN that list. It then replaces the genb and FieldNames tables with the loaded
 * patron table and a label list built from it. It also records the patron select template for
 * later related-table queries.
 */
using System.Collections;
using System.Data;

using DevExpress.XtraReports.UI;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class GenbPatronActivityReport : PatronActivityReport
	{
		public GenbPatronActivityReport(string reportName, DataSet dataSet, string tableName)
			: base(reportName, dataSet, tableName)
		{
		}

		public override void AfterLoadData(FormProficioReports form, ProficioReportDataTypes reportDataType)
		{
			if (FormProficioReports.dataSet != null && FormProficioReports.dataSet.Tables.Count > 0
				&& FormProficioReports.dataSet.Tables[0].TableName.ToLower() == "genb")
			{
				ArrayList a_long = new ArrayList();
				foreach (DataRow dataRow in FormProficioReports.dataSet.Tables[0].Rows)
				{
					string patron_nbr = dataRow["gen_fld1"].ToString().Trim();
					// Values are trimmed before the duplicate check, so rows "A1", "A1 " and "B2"
					// give the list A1, B2 and each patron appears once in the IN clause.
					if (!a_long.Contains(patron_nbr))
					{
						a_long.Add(patron_nbr);
					}
				}

				EntitiesInfo entityInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Patron);
				entityInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings["patron"];
				MyGeneration.dOOdads.WhereParameter whereParameter_patron_nbr = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, "patron_nbr");
				whereParameter_patron_nbr.Value = RedString.GetInClause(a_long);
				whereParameter_patron_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
			
				// The dataset is changed only when the load succeeds; otherwise the genb and
				// FieldNames tables stay as they were.
				if (entityInfo.EntityForLoading.Query.Load())
				{
					FormProficioReports.dataSet.Tables.Remove("genb");
					FormProficioReports.dataSet.Tables.Remove("FieldNames");
					FormProficioReports.dataSet.Tables.Add(entityInfo.EntityForLoading.DefaultView.Table);
					// CreateLabelList runs on the new patron table before labelList is added, so
					// the label list added next follows the patron columns.
					form.CreateLabelList(entityInfo.EntityForLoading.DefaultView.Table);
					FormProficioReports.dataSet.Tables.Add(FormProficioReports.labelList);
					FormProficioReports.relatedTableFieldInClauseTemplate = "(" + entityInfo.EntityForLoading.Query.GetSelectStatementTemplate() + ")";
				}
			}
		}
	}
}
