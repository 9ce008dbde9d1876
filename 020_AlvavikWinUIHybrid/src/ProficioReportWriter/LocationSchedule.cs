/*
 * Builds a weekly maintenance schedule from the report data set. A one-row table with columns Day1
 * to Day7 gathers, for each day, the types of every row whose schedule text names that weekday.
 * EditReport and RunReport wrap the table in a new DataSet and pass it to the report designer or
 * the report runner. Without a call to RunAnalysis, every day cell stays empty.
 */
using System;
using System.Data;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    class LocationSchedule
    {
        /// <summary>
        /// Holds exactly one row, and each cell holds the newline-separated type names for that
        /// day.
        /// </summary>
        private DataTable MaintTable;

        public LocationSchedule()
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            MaintTable = new DataTable();
            MaintTable.Columns.Add("Day1");
            MaintTable.Columns.Add("Day2");
            MaintTable.Columns.Add("Day3");
            MaintTable.Columns.Add("Day4");
            MaintTable.Columns.Add("Day5");
            MaintTable.Columns.Add("Day6");
            MaintTable.Columns.Add("Day7");

            // The single row is seeded with empty strings, so every day cell holds text even when
            // no row matches that day.
            DataRow dr = MaintTable.DefaultView.Table.NewRow();
            dr["Day1"] = "";
            dr["Day2"] = "";
            dr["Day3"] = "";
            dr["Day4"] = "";
            dr["Day5"] = "";
            dr["Day6"] = "";
            dr["Day7"] = "";
            MaintTable.DefaultView.Table.Rows.Add(dr);
        }

        public void RunAnalysis()
        {
            // Reads the shared static FormProficioReports.dataSet, so the report data must already
            // be loaded there.
            foreach (DataRow row in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
            {
                // Each match is a case-insensitive substring test on the schedule text, and the
                // seven checks are independent, so one row can land in several days. Example:
                // schedule "Weekly Day 2, Weekly Day 5" with type "Filter" appends "Filter" and a
                // newline to both Day2 and Day5.
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 1") > -1) MaintTable.DefaultView[0]["Day1"] = MaintTable.DefaultView[0]["Day1"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 2") > -1) MaintTable.DefaultView[0]["Day2"] = MaintTable.DefaultView[0]["Day2"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 3") > -1) MaintTable.DefaultView[0]["Day3"] = MaintTable.DefaultView[0]["Day3"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 4") > -1) MaintTable.DefaultView[0]["Day4"] = MaintTable.DefaultView[0]["Day4"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 5") > -1) MaintTable.DefaultView[0]["Day5"] = MaintTable.DefaultView[0]["Day5"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 6") > -1) MaintTable.DefaultView[0]["Day6"] = MaintTable.DefaultView[0]["Day6"].ToString() + row["type"].ToString() + Environment.NewLine;
                if (row["schedule"].ToString().ToLower().IndexOf("weekly day 7") > -1) MaintTable.DefaultView[0]["Day7"] = MaintTable.DefaultView[0]["Day7"].ToString() + row["type"].ToString() + Environment.NewLine;
            }

            // Removes only the one trailing newline, so a Day2 built from "Dust" and "Mop" ends as
            // "Dust", a newline, then "Mop".
            foreach (DataColumn column in MaintTable.Columns)
            {
                string columnName = column.ColumnName;
                if (MaintTable.DefaultView[0][columnName].ToString().EndsWith(Environment.NewLine))
                {
                    MaintTable.DefaultView[0][columnName] = MaintTable.DefaultView[0][columnName].ToString().Substring(0, MaintTable.DefaultView[0][columnName].ToString().Length - Environment.NewLine.Length);
                }
            }
        }

        public void EditReport(int reportID)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(this.MaintTable);
            ProficioReportSettings.LoadAndDesignForm(reportID, "LocationSchedule", "maint", dataSet);
        }

        public void RunReport()
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(this.MaintTable);
            FormProficioReports.RunReport("LocationSchedule", dataSet, "maint");
        }
    }
}
