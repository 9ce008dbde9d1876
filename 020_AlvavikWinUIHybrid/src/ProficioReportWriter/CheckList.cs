/*
 * Computes running checklist totals for report data held in FormProficioReports.dataSet and hands
 * that data set to the report writer. The constructor adds total and bureau columns to the shared
 * first table and prepares a FacilityData reader, so it must run once before Summarize. Summarize
 * writes running applicable, met and percentage counts into every counted row, for an outer group,
 * an inner group and the whole set. For some chart reports it also sets a row filter. EditReport
 * and RunReport then pass the shared data set, with its added columns, to the designer or the
 * runner.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.WinUIHybrid.ProficioReportWriter;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class CheckList
    {
        private DataTable CheckListTable;
        private FacilityData facilityData;

        public CheckList()
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            CheckListTable = new DataTable();
            // Copies only the column names and types from the shared table, not its rows.
            foreach (DataColumn dcDataColumn in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns)
            {
                CheckListTable.Columns.Add(dcDataColumn.ColumnName, dcDataColumn.DataType);
            }

            CheckListTable.Columns.Add("GroupTotalApplicable", typeof(int));
            CheckListTable.Columns.Add("GroupTotalMet", typeof(int));
            CheckListTable.Columns.Add("GroupTotalPct", typeof(decimal));

            // These columns are added to the shared table itself; adding them a second time to the
            // same table throws, so only one CheckList can be built per loaded data set.
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group1TotalApplicable", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group1TotalMet", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group1TotalPct", typeof(decimal));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group2TotalApplicable", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group2TotalMet", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("Group2TotalPct", typeof(decimal));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("FinalTotalApplicable", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("FinalTotalMet", typeof(int));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("FinalTotalPct", typeof(decimal));
            FormProficioReports.dataSet.Tables[0].DefaultView.Table.Columns.Add("FacilityBureau", typeof(string));

            // The facility lookup reads from the connection string registered under the name
            // facility.
            facilityData = new FacilityData();
            facilityData.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings["facility"];
        }

        public void Summarize(string ReportName)
        {
            // Any exception stops the loop and is ignored; rows after the failing one keep no
            // totals, while the row filters below are still applied.
            try
            {
                string tmpSortString = "acronym";

                FormProficioReports.dataSet.Tables[0].DefaultView.Sort = tmpSortString;

                string strGroupingTotals = "acronym";
                string strGroupInnerTotals = "";

                // Reports matched here also track an inner group keyed by acronym and fackey; the
                // check for "pam chart d" also matches the d-n and d-b chart names.
                if (ReportName.ToLower().IndexOf("deficiency report by park and facility".ToLower()) > -1 ||
                ReportName.ToLower().IndexOf("deficiency report by unit and facility".ToLower()) > -1 ||
                ReportName.ToLower().IndexOf("pam chart d") > -1
                )
                {
                    tmpSortString = "acronym, fackey";
                    strGroupingTotals = "acronym";
                    strGroupInnerTotals = "fackey";

                }

                string strGrouping = "";
                string strTmpGroupInnerTotals = "";

                // Group1 counts restart with each new acronym. Group2 counts restart with each new
                // acronym and, for inner-grouped reports, with each new acronym/fackey pair. The
                // final counts never restart.
                int int_Group1TotApplicable = 0;
                int int_Group1TotMet = 0;
                int int_Group2TotApplicable = 0;
                int int_Group2TotMet = 0;

                int int_FinalTotApplicable = 0;
                int int_FinalTotMet = 0;


                int int_GroupTotApplicable = 0;

                decimal dpct;

                // Rows are visited in the table's stored order, which the view's sort does not
                // change, so a group restarts whenever a row's key differs from that of the
                // previously counted row.
                foreach (DataRow dr in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
                {
                    // The fackey column must hold int values for this unboxing cast. When a
                    // facility is found, a blank Bureau is stored as Yes; when none is found,
                    // FacilityBureau stays unset and reads as an empty string below.
                    facilityData.LoadByReadablePrimaryKey(dr["acronym"].ToString(), (int)dr["fackey"]);
                    if (facilityData.DefaultView.Count > 0)
                    {
                        if (facilityData.DefaultView[0]["Bureau"].ToString() == string.Empty)
                            dr["FacilityBureau"] = "Yes";
                        else
                            dr["FacilityBureau"] = facilityData.DefaultView[0]["Bureau"].ToString();
                    }

                    // Skipped rows neither change the counters nor receive totals: d-n charts skip
                    // Yes and empty bureaus, and d-b charts skip No.
                    if (ReportName.ToLower().IndexOf("pam chart d-n") > -1 && (dr["FacilityBureau"].ToString().ToLower() == "yes" || dr["FacilityBureau"].ToString().ToLower() == string.Empty))
                        continue;
                    if (ReportName.ToLower().IndexOf("pam chart d-b") > -1 && dr["FacilityBureau"].ToString().ToLower() == "no")
                        continue;

                    

                    //calculate totals
                    if (strGroupingTotals != string.Empty && dr[strGroupingTotals].ToString() != strGrouping)
                    {
                        int_Group1TotApplicable = 0;
                        int_Group1TotMet = 0;
                        strGrouping = dr[strGroupingTotals].ToString();

                        int_Group2TotApplicable = 0;
                        int_Group2TotMet = 0;

                        if (strGroupInnerTotals != string.Empty)
                            strTmpGroupInnerTotals = dr[strGroupingTotals].ToString() + "/" + dr[strGroupInnerTotals].ToString();
                        else
                            strTmpGroupInnerTotals = "";
                    }

                    if (strGroupInnerTotals != string.Empty && dr[strGroupingTotals].ToString() + "/" + dr[strGroupInnerTotals].ToString() != strTmpGroupInnerTotals)
                    {
                        int_Group2TotApplicable = 0;
                        int_Group2TotMet = 0;
                        strTmpGroupInnerTotals = dr[strGroupingTotals].ToString() + "/" + dr[strGroupInnerTotals].ToString();
                    }

                    int_GroupTotApplicable++;

                    // A row is applicable unless its answer is NA or its nr is one of the six
                    // listed codes. It is met only when it is also answered YES, which implies
                    // applicable, so met never exceeds applicable.
                    if (dr["yesnona"].ToString() != "NA" &&
                        dr["nr"].ToString() != "017" &&
                        dr["nr"].ToString() != "035" &&
                        dr["nr"].ToString() != "045" &&
                        dr["nr"].ToString() != "109" &&
                        dr["nr"].ToString() != "110" &&
                        dr["nr"].ToString() != "111")
                    {
                        int_Group1TotApplicable++;
                        int_Group2TotApplicable++;
                        int_FinalTotApplicable++;
                    }
                    if (dr["yesnona"].ToString() == "YES" &&
                        dr["nr"].ToString() != "017" &&
                        dr["nr"].ToString() != "035" &&
                        dr["nr"].ToString() != "045" &&
                        dr["nr"].ToString() != "109" &&
                        dr["nr"].ToString() != "110" &&
                        dr["nr"].ToString() != "111")
                    {
                        int_Group1TotMet++;
                        int_Group2TotMet++;
                        int_FinalTotMet++;
                    }

                    dr["Group1TotalApplicable"] = int_Group1TotApplicable;
                    dr["Group1TotalMet"] = int_Group1TotMet;
                    // Percentages are met times 100 divided by applicable, rounded to two places,
                    // and 0 when nothing is applicable; for example, 2 met of 3 applicable gives
                    // 200 / 3 = 66.67.
                    dpct = Convert.ToInt32(dr["Group1TotalMet"]) * 100;
                    if (Convert.ToInt32(dr["Group1TotalApplicable"]) > 0)
                    {
                        dpct = dpct / Convert.ToInt32(dr["Group1TotalApplicable"]);
                        dpct = Math.Round(dpct, 2);
                    }
                    else
                        dpct = 0;
                    dr["Group1TotalPct"] = dpct;

                    
                    // Without an inner grouping, Group2 resets at the same points as Group1, so
                    // both hold equal values.
                    dr["Group2TotalApplicable"] = int_Group2TotApplicable;
                    dr["Group2TotalMet"] = int_Group2TotMet;
                    dpct = Convert.ToInt32(dr["Group2TotalMet"]) * 100;
                    if (Convert.ToInt32(dr["Group2TotalApplicable"]) > 0)
                    {
                        dpct = dpct / Convert.ToInt32(dr["Group2TotalApplicable"]);
                        dpct = Math.Round(dpct, 2);
                    }
                    else
                        dpct = 0;
                    dr["Group2TotalPct"] = dpct;


                    dr["FinalTotalApplicable"] = int_FinalTotApplicable;
                    dr["FinalTotalMet"] = int_FinalTotMet;
                    dpct = Convert.ToInt32(dr["FinalTotalMet"]) * 100;
                    if (Convert.ToInt32(dr["FinalTotalApplicable"]) > 0)
                    {
                        dpct = dpct / Convert.ToInt32(dr["FinalTotalApplicable"]);
                        dpct = Math.Round(dpct, 2);
                    }
                    else
                        dpct = 0;
                    dpct = Math.Round(dpct, 2);
                    dr["FinalTotalPct"] = dpct;

                }
            }
            catch (Exception)
            {

            }

            // For d-n charts the view shows only rows whose bureau is no; the d-b filter keeps
            // rows whose bureau is yes or a single space.
            if (ReportName.ToLower().IndexOf("pam chart d-n") > -1)
                FormProficioReports.dataSet.Tables[0].DefaultView.RowFilter = "FacilityBureau = 'no'";

            if (ReportName.ToLower().IndexOf("pam chart d-b") > -1)
                FormProficioReports.dataSet.Tables[0].DefaultView.RowFilter = "FacilityBureau = 'yes' or FacilityBureau = ' '";
        }


        public void EditReport(int reportID)
        {
            DataSet dataset2 = new DataSet();
            dataset2.Tables.Add(this.CheckListTable);

            // Passes the report ID, the shared data set and the name answer to the report
            // designer.
            Alvavik.WinUIHybrid.ProficioReportWriter.ProficioReportSettings.LoadAndDesignForm(reportID, "", "answer", FormProficioReports.dataSet);
        }

        public void RunReport(string ReportName)
        {
            DataSet dataset2 = new DataSet();
            dataset2.Tables.Add(this.CheckListTable);

            // Runs the named report against the shared data set, passing answer as well; the total
            // columns are empty unless Summarize has run first.
            Alvavik.WinUIHybrid.ProficioReportWriter.FormProficioReports.RunReport(ReportName, FormProficioReports.dataSet, "answer");
        }
    }


}
