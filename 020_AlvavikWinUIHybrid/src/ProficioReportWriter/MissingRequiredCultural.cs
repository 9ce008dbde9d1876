/*
 * Checks every non-draft object row of the shared report dataset for required catalog data. It
 * collects one row per failing record into a two-column table holding the catalog number and the
 * problem text. RunAnalysis reads FormProficioReports.dataSet and the field labels in
 * FormProficioReports.dataDirectoryInfo, so both must be loaded first. EditReport and RunReport
 * then hand the same collected table to the designer or to the report runner, under the name
 * MissingRequiredCultural with the "objects" data directory. Results accumulate in the instance,
 * and nothing clears them between analyses.
 */
using System;
using System.Data;
using Alvavik.WinUIHybrid.ProficioReportWriter;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class MissingRequiredCultural
    {
        /// <summary>
        /// Result table filled by RunAnalysis and shared by EditReport and RunReport; its columns
        /// are created in MyInitialize.
        /// </summary>
        private DataTable MissingRequired;

        public MissingRequiredCultural()
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            MissingRequired = new DataTable();
            MissingRequired.Columns.Add("CatalogNbr");
            MissingRequired.Columns.Add("ProblemFields");
        }

        public void RunAnalysis()
        {
            string badCatNbr = "";
            string problemFields = "";
            // Iterates the underlying table's rows through DefaultView.Table, so any sort or row
            // filter on the default view does not limit which rows are checked.
            foreach (DataRow aRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
            {

                // get rid of all those Drafts we don't even want to check
                if (aRow["categ_5"].ToString().ToLower() != "draft")
                {
                    // Both accumulators are reset for each row so that messages from a previous
                    // record never carry over.
                    badCatNbr = "";
                    problemFields = "";
                    string accessNbr = aRow["access_nbr"].ToString();
                    // An accession number passes only when it has at least five characters, a
                    // non-blank first four and a hyphen as the fifth: "1999-12" passes, while
                    // "1999.12" and "99-1" fail. The length test runs first so Substring never
                    // reads past the end.
                    if (accessNbr.Length < 5 || (accessNbr.Substring(0, 4).Trim() == string.Empty || accessNbr.Substring(4, 1) != "-"))
                    {
                        badCatNbr = "Invalid Accession Number, ";
                    }
                    string catNbr = aRow["cat_nbr"].ToString();
                    if (catNbr.Length < 5 || catNbr.Substring(0, 4).Trim() == string.Empty || catNbr.Substring(4, 1) == "-")
                    {
                        // The catalog test is the reverse on the fifth character: "1999.1" passes
                        // and "1999-1" fails. Assignment replaces rather than appends, so when
                        // both numbers are invalid only this message remains.
                        badCatNbr = "Invalid Catalog Number, ";
                    }
                    
                    if (aRow["categ_19"].ToString().Trim() == string.Empty)
                    {
                        // Each missing field is reported by its label from the objects data
                        // directory, followed by ", "; the trailing separator is removed after all
                        // checks.
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_19"].FieldLabel +", ";
                    }
                    if (aRow["categ_1"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_1"].FieldLabel + ", ";
                    }
                    if (aRow["categ_2"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_2"].FieldLabel + ", ";
                    }
                    if (aRow["categ_3"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_3"].FieldLabel + ", ";
                    }
                    // This field is required only for rows whose categ_1 is "history" in any
                    // letter case.
                    if (aRow["categ_4"].ToString().Trim() == string.Empty && aRow["categ_1"].ToString().ToLower() == "history")
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_4"].FieldLabel + ", ";
                    }
                    if (aRow["conser_sta"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["conser_sta"].FieldLabel + ", ";
                    }
                    if (aRow["status"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["status"].FieldLabel + ", ";
                    }
                    if (aRow["location"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["location"].FieldLabel + ", ";
                    }
                    if (aRow["cat_nam"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["cat_nam"].FieldLabel + ", ";
                    }
                    if (aRow["categ_5"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_5"].FieldLabel + ", ";
                    }
                    if (aRow["slide_loc"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["slide_loc"].FieldLabel + ", ";
                    }
                    if (aRow["unit"].ToString().Trim() == string.Empty)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["unit"].FieldLabel + ", ";
                    }
                    // Exactly one of obj_cnt and count should be positive, and a unit of "ea"
                    // makes either positive value an error. Traces: 0 and 0 is flagged; 2 and 5 is
                    // flagged; 3 and 0 with unit "EA" is flagged; 3 and 0 with unit "box" passes.
                    // The casts require both columns to hold decimals, and a DBNull value throws
                    // InvalidCastException.
                    if ((decimal)aRow["obj_cnt"] == 0 && (decimal)aRow["count"] == 0)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", ";
                    }
                    else if((decimal)aRow["obj_cnt"] > 0 && (decimal)aRow["count"] > 0)
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel+ ", ";
                    }
                    else if ((decimal)aRow["obj_cnt"] > 0 && aRow["unit"].ToString().ToLower() == "ea")
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", ";
                    }
                    else if ((decimal)aRow["count"] > 0 && aRow["unit"].ToString().ToLower() == "ea")
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", ";
                    }
                    // Concatenating the four trimmed values and testing for empty means this rule
                    // fails only when all four are blank; any one filled value satisfies it.
                    if (aRow["categ_1"].ToString().ToLower() == "archaeology" && (aRow["categ_7"].ToString().Trim()+ aRow["categ_12"].ToString().Trim()+ aRow["site_name"].ToString().Trim()+ aRow["origin"].ToString().Trim() == string.Empty))
                    {
                        problemFields += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_7"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_12"].FieldLabel +" or "+ FormProficioReports.dataDirectoryInfo["objects"].FieldData["site_name"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["origin"].FieldLabel + ", ";
                    }
                    
                    // The number message goes first so it leads the problem text. It also ends in
                    // ", ", so a record whose only issue is its number becomes "Invalid Catalog
                    // Number" after trimming.
                    problemFields = badCatNbr + problemFields;
                    if (problemFields.EndsWith(", "))
                    {
                        problemFields = problemFields.Substring(0, problemFields.Length - 2);
                    }

                    // A record is written only when some problem was found; passing records add no
                    // row.
                    if(badCatNbr != string.Empty || problemFields != string.Empty) {
                        DataRow aNewRow = MissingRequired.DefaultView.Table.NewRow();
                        // The raw cat_nbr text is stored even when it failed validation, so the
                        // report shows the value that needs correcting.
                        aNewRow["CatalogNbr"] = catNbr;
                        aNewRow["ProblemFields"] = problemFields;
                        MissingRequired.DefaultView.Table.Rows.Add(aNewRow);
                    }
                }
            }
        }

        public void EditReport(int reportID)
        {
            System.Data.DataSet designSet = new DataSet();
            // A DataTable can belong to only one DataSet and stays attached after this call.
            // Adding it to another DataSet later on the same instance throws ArgumentException
            // unless it is removed first.
            designSet.Tables.Add(MissingRequired);
            ProficioReportSettings.LoadAndDesignForm(reportID,"MissingRequiredCultural", "objects",designSet);
        }

        public void RunReport()
        {
            System.Data.DataSet printSet = new DataSet();
            printSet.Tables.Add(MissingRequired);
            // RunAnalysis must have run first, or the report receives an empty table with only the
            // two columns.
            FormProficioReports.RunReport("MissingRequiredCultural", printSet, "objects");
        }
    }
}
