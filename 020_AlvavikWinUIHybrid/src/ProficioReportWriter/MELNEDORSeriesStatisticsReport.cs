/*
 * Report that adds summary tables to the base report's data: per-unit volume totals, a group count
 * and a row count. UpdateDataSet loads the base data, attaches the four local tables to the data
 * set once, then runs SummarizeReport. AfterUpdateDataSetRelationships runs the summary again, and
 * RemoveDataSet detaches the tables before the base cleans up. SummarizeReport reads the base
 * class's dataSet field and writes into the tables owned here, so the report shows whatever values
 * the last completed summary left.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DevExpress.XtraReports.UI;
using System.Data;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class MELNEDORSeriesStatisticsReport : ProficioReport
    {
        static DateTime SqlDateTimeMin = new DateTime(1753, 1, 1);

        /// <summary>
        /// ReportUnits is looked up by its Unit column through a sorted DefaultView. ReportAction
        /// and ReportData are cleared on each summary but are not filled in this class.
        /// </summary>
        private DataTable ReportUnits;
        private DataTable ReportAction;
        private DataTable ReportData;
        /// <summary>
        /// Single-row table that report controls read for the totals. nRptAction and cRptAction
        /// keep their seeded 0 and empty string, since nothing here sets them.
        /// </summary>
        private DataTable ReportStats;

        public MELNEDORSeriesStatisticsReport(string reportName, DataSet dataSet, string tableName) : base(reportName, dataSet, tableName)
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            ReportUnits = new DataTable("ReportUnits");
            ReportUnits.Columns.AddRange(new DataColumn[]{new DataColumn("NbrUnits", typeof(decimal)), new DataColumn("Unit", typeof(string))});

            ReportAction = new DataTable("ReportAction");
            ReportAction.Columns.AddRange(new DataColumn[] { new DataColumn("Nbr", typeof(int)), new DataColumn("Action", typeof(string)) });

            ReportData = new DataTable("ReportData");
            ReportData.Columns.AddRange(new DataColumn[]{
                new DataColumn("MainOrder", typeof(int)),
                new DataColumn("Group_Nbr", typeof(string)),
                new DataColumn("Author", typeof(string)),
                new DataColumn("Categ_8", typeof(string)),
                new DataColumn("BegDate", typeof(string)),
                new DataColumn("SchEnd", typeof(string)),
                new DataColumn("ActEnd", typeof(string)),
                new DataColumn("Action", typeof(string)),
                new DataColumn("Staff", typeof(string)),
                new DataColumn("ActVolume", typeof(string))});

            ReportStats = new DataTable("ReportStats");
            ReportStats.Columns.Add("nRptGroup", typeof(int));
            ReportStats.Columns.Add("nRptSeries", typeof(int));
            ReportStats.Columns.Add("nRptAction", typeof(int));
            ReportStats.Columns.Add("cRptVolumes", typeof(string));
            ReportStats.Columns.Add("cRptAction", typeof(string));
            // The row is added once here and updated in place at index 0 by each summary;
            // ReportStats is never cleared.
            ReportStats.DefaultView.Table.Rows.Add(new object[] { 0,0,0,"","" });
        }

        public override void BeforeRunReport()
        {
        }

        private void SummarizeReport()
        {
            try
            {
                // With fewer than three tables, nothing is cleared or recounted.
                if (dataSet.Tables.Count < 3) return;
                ReportUnits.Clear();
                ReportAction.Clear();
                ReportData.Clear();
                // Sorting by Unit lets DefaultView.FindRows(unit) look up a unit below, and it
                // also sets the order of the lines GetUnitReport builds.
                ReportUnits.DefaultView.Sort = "Unit";
                ReportAction.DefaultView.Sort = "Action";
                ReportData.DefaultView.Sort = "MainOrder,BegDate";
                string lastGroupNbr = "";
                int groupCount = 0;
                int resultCount = 0;

                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    string group_nbr = row["group_nbr"].ToString().Trim();
                    // Counts changes of group number between consecutive rows, so the count equals
                    // the number of distinct groups only when rows arrive grouped. A first row
                    // whose group number is empty is not counted, because lastGroupNbr starts
                    // empty.
                    if (lastGroupNbr != group_nbr)
                    {
                        lastGroupNbr = group_nbr;
                        groupCount++;
                    }
                    resultCount++;

                    string currentVolumne = row["volume"].ToString();
                    // Each volume entry is split on " ||". Subfield 1 is the unit name and
                    // subfield 0 the amount, and entries with an empty unit are skipped.
                    string[] volumes = Alvavik.SystemFramework.RedString.Split(currentVolumne, " ||");
                    foreach (string res in volumes)
                    {
                        string unit = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(res, 1);
                        if (!Alvavik.SystemFramework.RedString.Empty(unit))
                        {
                            string units = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(res, 0);
                            decimal nbr = 0;
                            try
                            {
                                // An amount that does not convert adds 0, but it still creates the
                                // unit row.
                                nbr = Convert.ToDecimal(units);
                            }
                            catch { }

                            // Example: two entries with amounts 2 and 3.5 for unit "box" give one
                            // row. The first adds a row holding 2, and the second finds that row
                            // and raises it to 5.5.
                            DataRowView[] foundrows = ReportUnits.DefaultView.FindRows(unit);
                            if (foundrows.Length > 0)
                            {
                                foreach (DataRowView foundrow in foundrows)
                                {
                                    foundrow["NbrUnits"] = (decimal)foundrow["NbrUnits"] + nbr;
                                }
                            }
                            else
                            {
                                DataRowView newrow = ReportUnits.DefaultView.AddNew();
                                newrow["NbrUnits"] = nbr;
                                newrow["Unit"] = unit;
                                newrow.EndEdit();
                            }
                        }
                    }
                }

                ReportStats.DefaultView[0]["nRptGroup"] = groupCount;
                ReportStats.DefaultView[0]["nRptSeries"] = resultCount;
                ReportStats.DefaultView[0]["cRptVolumes"] = GetUnitReport();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one line per unit, in Unit order: the total to two decimals, two spaces, then the
        /// unit, with lines joined by newlines. Example: "5.50  box". An empty units table gives an
        /// empty string.
        /// </summary>
        private string GetUnitReport()
        {
            StringBuilder sReportUnits = new StringBuilder();
            foreach (DataRowView unit in ReportUnits.DefaultView)
            {
                if(sReportUnits.Length > 0) sReportUnits.Append(Environment.NewLine);
                sReportUnits.Append(((decimal)unit["NbrUnits"]).ToString("F2") + "  " + unit["Unit"]);
            }
            return sReportUnits.ToString();
        }

        public override void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            base.UpdateDataSet(report, dataSet);
            // dataLoaded comes from the base class; when it is false, no tables are attached and
            // no summary runs.
            if (!dataLoaded) return;

            // The ReportUnits check keeps the four tables from being added twice when
            // UpdateDataSet runs again with the same data set.
            if (dataSet != null && dataSet.Tables["ReportUnits"] == null)
            {
                dataSet.Tables.Add(ReportUnits);
                dataSet.Tables.Add(ReportData);
                dataSet.Tables.Add(ReportAction);
                dataSet.Tables.Add(ReportStats);
            }
            SummarizeReport();
        }

        protected override void RemoveDataSet()
        {
            // The tables are removed before base.RemoveDataSet, since a DataTable can belong to
            // only one DataSet at a time.
            if (dataSet != null && dataSet.Tables["ReportUnits"] != null)
            {
                dataSet.Tables.Remove(ReportUnits);
                dataSet.Tables.Remove(ReportData);
                dataSet.Tables.Remove(ReportAction);
                dataSet.Tables.Remove(ReportStats);
            }
            base.RemoveDataSet();
        }

        protected override void AfterUpdateDataSetRelationships()
        {
            SummarizeReport();
        }
    }
}
