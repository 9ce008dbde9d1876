/*
 * Sums "the_cost" of every row in the first table of FormProficioReports.dataSet per acronym into
 * one summary row per distinct acronym, with a column for each category total and for selected
 * category/subcategory totals. RunAnalysis builds or updates these rows in a private table that
 * EditReport and RunReport then wrap in a new DataSet for the report designer or runner. Because
 * the table is never cleared, running the analysis twice adds every cost a second time.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class EstimatedFunds3
    {
        // create a private data table 
        private DataTable EstimatedFunds;

        public EstimatedFunds3()
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            this.EstimatedFunds = new System.Data.DataTable();
            // Acronym has no type given, so it holds strings. In the decimal columns the letter
            // names a category and the digit a subcategory, with 0 holding the whole category;
            // only the pairs listed here get a subcategory column, e.g. A has 1 and 3 but no 2,
            // and H has none.
            this.EstimatedFunds.Columns.Add("Acronym");
            this.EstimatedFunds.Columns.Add("A0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("A1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("A3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("B0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("B2", typeof(decimal));
            this.EstimatedFunds.Columns.Add("B3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("C0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("C1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("C2", typeof(decimal));
            this.EstimatedFunds.Columns.Add("C3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("D0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("D1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("D2", typeof(decimal));
            this.EstimatedFunds.Columns.Add("D3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("E0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("E1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("E2", typeof(decimal));
            this.EstimatedFunds.Columns.Add("E3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("F0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("F1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("F2", typeof(decimal));
            this.EstimatedFunds.Columns.Add("F3", typeof(decimal));
            this.EstimatedFunds.Columns.Add("G0", typeof(decimal));
            this.EstimatedFunds.Columns.Add("G1", typeof(decimal));
            this.EstimatedFunds.Columns.Add("H0", typeof(decimal));
        }

        public void RunAnalysis()
        {
            // go through the big table and 
            foreach (DataRow R in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
            {
                // Finds the summary row for this acronym; apostrophes are doubled so a value such
                // as O'Neil becomes the literal 'O''Neil' instead of ending the filter string
                // early. With the DataTable default of case-insensitive comparison, acronyms
                // differing only in case share one row, kept under the spelling seen first.
                DataRow[] drArray = this.EstimatedFunds.Select("acronym = '" + R["acronym"].ToString().Replace("'", "''") + "'");
                DataRow dr;
                if (drArray.Length == 0)
                {
                    DataRow newDR = this.EstimatedFunds.DefaultView.Table.NewRow();
                    newDR["Acronym"] = R["acronym"].ToString();
                    // Zeroing every decimal column up front is required: the sums below unbox the
                    // current value with (decimal), which throws on DBNull.
                    foreach (DataColumn column in this.EstimatedFunds.Columns)
                        if (column.DataType == typeof(decimal))
                            newDR[column] = 0m;
                    this.EstimatedFunds.DefaultView.Table.Rows.Add(newDR);
                    // The row just added is the last one in the unsorted, unfiltered DefaultView,
                    // so this is newDR itself.
                    dr = this.EstimatedFunds.DefaultView[this.EstimatedFunds.DefaultView.Count - 1].Row;
                }
                else
                    dr = drArray[0];
     
                // Category and subcategory are compared as strings and must match the case labels
                // exactly, e.g. "A" and "1"; a subcategory of " 1" or "01" only counts toward the
                // category total.
                String CodeCategory = R["category"].ToString();
                String CodeSubcat = R["subcat"].ToString();

                // Each cost goes into the category's 0 column and, when the subcategory has its
                // own column, into that one too: category "C", subcat "2", cost 150 adds 150 to C0
                // and to C2, while category "A", subcat "2" adds it to A0 only. An unknown
                // category adds nothing, though the acronym's zero row has already been created.
                switch (CodeCategory)
                {
                    case "A":
                        // (decimal)R["the_cost"] needs the source column to hold decimal values;
                        // DBNull or another numeric type throws InvalidCastException.
                        dr["A0"] = (decimal)dr["A0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["A1"] = (decimal)dr["A1"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["A3"] = (decimal)dr["A3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "B":
                        dr["B0"] = (decimal)dr["B0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "2":
                                dr["B2"] = (decimal)dr["B2"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["B3"] = (decimal)dr["B3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "C":
                        dr["C0"] = (decimal)dr["C0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["C1"] = (decimal)dr["C1"] + (decimal)R["the_cost"];
                                break;
                            case "2":
                                dr["C2"] = (decimal)dr["C2"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["C3"] = (decimal)dr["C3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "D":
                        dr["D0"] = (decimal)dr["D0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["D1"] = (decimal)dr["D1"] + (decimal)R["the_cost"];
                                break;
                            case "2":
                                dr["D2"] = (decimal)dr["D2"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["D3"] = (decimal)dr["D3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "E":
                        dr["E0"] = (decimal)dr["E0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["E1"] = (decimal)dr["E1"] + (decimal)R["the_cost"];
                                break;
                            case "2":
                                dr["E2"] = (decimal)dr["E2"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["E3"] = (decimal)dr["E3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "F":
                        dr["F0"] = (decimal)dr["F0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["F1"] = (decimal)dr["F1"] + (decimal)R["the_cost"];
                                break;
                            case "2":
                                dr["F2"] = (decimal)dr["F2"] + (decimal)R["the_cost"];
                                break;
                            case "3":
                                dr["F3"] = (decimal)dr["F3"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "G":
                        dr["G0"] = (decimal)dr["G0"] + (decimal)R["the_cost"];
                        switch (CodeSubcat)
                        {
                            case "1":
                                dr["G1"] = (decimal)dr["G1"] + (decimal)R["the_cost"];
                                break;
                        }
                        break;
                    case "H":
                        // Category H has no subcategory columns, so the subcategory is not looked
                        // at.
                        dr["H0"] = (decimal)dr["H0"] + (decimal)R["the_cost"];
                        break;
                    default:
                        break;
                }
            }
        }

        public void EditReport(int reportID)
        {
            // The table is passed inside a newly created DataSet together with the report name and
            // the string "answer".
            DataSet ds = new DataSet();
            ds.Tables.Add(this.EstimatedFunds);
            ProficioReportSettings.LoadAndDesignForm(reportID, "EstimatedFunds", "answer", ds);
        }

        public void RunReport()
        {
            // Running uses the same table under the report name "EstimatedFunds3" with the same
            // "answer" string.
            DataSet ds = new DataSet();
            ds.Tables.Add(this.EstimatedFunds);
            FormProficioReports.RunReport("EstimatedFunds3", ds, "answer");
        }
    }
}
