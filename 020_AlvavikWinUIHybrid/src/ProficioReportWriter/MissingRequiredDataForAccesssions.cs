/*
 * Checks each record in the first table of the shared report data set for a well-formed accession
 * number and for required fields that are blank. Each failing record adds one row to a two-column
 * table: its accession number and a comma-separated list of the problems found. RunAnalysis never
 * clears that table, so calling it twice lists each problem record twice. EditReport and RunReport
 * wrap the table in a new DataSet and pass it to the report designer or runner under the
 * "RequiredAccesssionsData" layout, so they show results only after RunAnalysis has run.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	using DevExpress.XtraReports.UI;
	using System.Windows.Forms;
	using System;
	using System.Data;

	public class MissingRequiredDataForAccesssions
	{
		private DataTable MissingRequired;

		public MissingRequiredDataForAccesssions()
		{
			MyInitialize();
		}

		private void MyInitialize()
		{
			MissingRequired = new DataTable();
			MissingRequired.Columns.Add("AccessNbr");
			MissingRequired.Columns.Add("ProblemFields");
		}

		public void RunAnalysis()
		{
			String badAccNbrMsg = "";
			String problemList = "";
			String accNbr;

			foreach (DataRow oneRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
			{
				badAccNbrMsg = "";
				problemList = "";

				accNbr = oneRow["access_nbr"].ToString();
				// A valid number has at least five characters, its first four are not all blank,
				// and its fifth is a hyphen: "2001-15" passes, but "01-15" fails because its fifth
				// character is "5".
				if (accNbr.Length < 5 || accNbr.Substring(0,4).Trim() == String.Empty || accNbr.Substring(4,1) != "-")
				{					
					badAccNbrMsg = "Invalid Accession Number, ";
				}
				if (oneRow["aq_terms"].ToString().Trim() == String.Empty)
				{
					problemList += FormProficioReports.dataDirectoryInfo["access"].FieldData["aq_terms"].FieldLabel + ", ";
				}
				if (oneRow["user_6"].ToString().Trim() == String.Empty)
				{
					problemList += FormProficioReports.dataDirectoryInfo["access"].FieldData["user_6"].FieldLabel + ", ";
				}
				if (oneRow["aq_memo"].ToString().Trim() == String.Empty)
				{
					problemList += FormProficioReports.dataDirectoryInfo["access"].FieldData["aq_memo"].FieldLabel + ", ";
				}
				// This is flagged only when both fields are blank. It adds no trailing separator,
				// so when present it is always the last item in the list.
				if (oneRow["aq_source"].ToString().Trim() == String.Empty && oneRow["user_8"].ToString().Trim() == String.Empty)
				{
					problemList += FormProficioReports.dataDirectoryInfo["access"].FieldData["aq_source"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["access"].FieldData["user_8"].FieldLabel;
				}
				
				// The accession-number message goes first, and the trailing ", " is trimmed. For
				// example, a bad number with every field filled in gives just "Invalid Accession
				// Number".
				problemList = badAccNbrMsg + problemList;
				if (problemList.EndsWith(", "))
					problemList = problemList.Substring(0, problemList.Length - 2);

				if (badAccNbrMsg != String.Empty || problemList != String.Empty)
				{
					DataRow newRow = MissingRequired.DefaultView.Table.NewRow();
					newRow["AccessNbr"] = accNbr;
					newRow["ProblemFields"] = problemList;
					MissingRequired.DefaultView.Table.Rows.Add( newRow );
				}
			}
		}

		
		public void EditReport( int reportID)
		{
			DataSet tempDS = new DataSet();
			tempDS.Tables.Add( MissingRequired );
			ProficioReportSettings.LoadAndDesignForm( reportID, "RequiredAccesssionsData", "access", tempDS );
		}

		public void RunReport()
		{
			DataSet tempDS = new DataSet();
			tempDS.Tables.Add( MissingRequired );
			FormProficioReports.RunReport( "RequiredAccesssionsData", tempDS, "access" );
		}
	}
}
