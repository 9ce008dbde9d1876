/*
 * Summarizes the child rows of the data set's first relation into four in-memory tables: unit
 * volume totals, action counts, a detail table and a one-row stats table with text summaries.
 * UpdateDataSet attaches these tables to the data set once and then summarizes,
 * AfterUpdateDataSetRelationships summarizes again once the relations exist, and RemoveDataSet
 * detaches the tables before the base cleanup. CustomizeRelatedTableQuery narrows the "multrel"
 * query by the date range, action type and staff parameters. InitializeReportParameters defaults
 * the range to the past year.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class MELNEDORActionsReport : ProficioReport
    {
        #region Report Specific Delcarations

        /// <summary>
        /// One row per unit name with its summed volume; SummarizeReport sorts the view by Unit so
        /// FindRows can look units up.
        /// </summary>
        private DataTable ReportUnits;
        /// <summary>
        /// One row per trimmed cat_fld1 value with the number of child rows carrying it.
        /// </summary>
        private DataTable ReportAction;
        private DataTable ReportData;
        private DataTable ReportStats;

        /// <summary>
        /// Lowest value the SQL Server datetime type accepts; earlier parameter dates are raised to
        /// it before they reach the query.
        /// </summary>
        private static DateTime SqlDateTimeMin = new DateTime(1753, 1, 1);
        #endregion Report Specific Delcarations

        public MELNEDORActionsReport(string reportName, DataSet dataSet, string tableName)
            :
            base(reportName, dataSet, tableName)
        {
            MyInitialize();
        }
        private void MyInitialize()
        {
            ReportUnits = new DataTable("ReportUnits");
            ReportUnits.Columns.AddRange(new DataColumn[] { 
                new DataColumn("NbrUnits", typeof(decimal)),
                new DataColumn("Unit", typeof(string))
            });
            ReportAction = new DataTable("ReportAction");
            ReportAction.Columns.AddRange(new DataColumn[] { 
                new DataColumn("Nbr", typeof(int)),
                new DataColumn("Action", typeof(string))
            });
            ReportData = new DataTable("ReportData");
            ReportData.Columns.AddRange(new DataColumn[] { 
                new DataColumn("MainOrder", typeof(int)),
                new DataColumn("Group_Nbr", typeof(string)),
                new DataColumn("Author", typeof(string)),
                new DataColumn("Categ_8", typeof(string)),
                new DataColumn("BegDate", typeof(string)),
                new DataColumn("SchEnd", typeof(string)),
                new DataColumn("ActEnd", typeof(string)),
                new DataColumn("Action", typeof(string)),
                new DataColumn("Staff", typeof(string)),
                new DataColumn("ActVolume", typeof(string))
            });
            ReportStats = new DataTable("ReportStats");
            ReportStats.Columns.Add("nRptGroup", typeof(int));
            ReportStats.Columns.Add("nRptAction", typeof(int));
            ReportStats.Columns.Add("cRptVolumes", typeof(string));
            ReportStats.Columns.Add("cRptAction", typeof(string));
            // SummarizeReport writes through DefaultView[0], so this single row must exist before
            // any summary runs.
            ReportStats.DefaultView.Table.Rows.Add(new object[4] { 0, 0, "", "" });
        }
        #region Abstract Implementations

        /// <summary>
        /// Nothing needs preparing before the report runs.
        /// </summary>
        public override void BeforeRunReport() { }

        #region Report Specific Code

        private void SummarizeReport()
        {


            try
            {
                // Without a relation there are no child rows to walk; returning here also leaves
                // the previous summary tables and stats untouched.
                if (dataSet.Relations.Count == 0)
                    return;

                ReportUnits.Clear();
                ReportAction.Clear();
                ReportData.Clear();

                // DataView.FindRows searches on the view's sort key, so these sorts make the
                // lookups below match on Unit and Action.
                ReportUnits.DefaultView.Sort = "Unit";
                ReportAction.DefaultView.Sort = "Action";
                ReportData.DefaultView.Sort = "MainOrder,BegDate";

                int ActCount = 0;
                int GrpCount = 0;
                foreach (DataRow grpRow in dataSet.Tables[0].Rows)
                {
                    // A group counts only when it has at least one child row, so three parents
                    // with 4, 0 and 1 children give GrpCount 2 and ActCount 5.
                    DataRow[] actRows = grpRow.GetChildRows(dataSet.Relations[0]);
                    if (actRows.Length > 0)
                        GrpCount++;
                    foreach (DataRow actRow in actRows)
                    {
                        ActCount++;
                        string subVal = actRow["mult_desc"].ToString();
                        // Subfield 2 names the unit and subfield 1 holds the volume; rows with no
                        // unit are left out of the unit totals.
                        string numUnits = FormattedMemoTools.GetSubFieldValue(subVal, 2);
                        if (!RedString.Empty(numUnits))   // Summarize Units
                        {
                            string vol = FormattedMemoTools.GetSubFieldValue(subVal, 1);
                            decimal volNum = 0;
                            // A volume that doesn't convert counts as 0, but the unit still gets a
                            // row.
                            try { volNum = Convert.ToDecimal(vol); }
                            catch { }
                            DataRowView[] drv = ReportUnits.DefaultView.FindRows(numUnits);
                            if (drv.Length > 0)
                            {
                                // Every matching row gets the volume; new units are added only
                                // when none match, so normally there is one.
                                foreach (DataRowView drow in drv)
                                {
                                    drow["NbrUnits"] = (decimal)drow["NbrUnits"] + volNum;
                                }
                            }
                            else
                            {
                                DataRowView addRow = ReportUnits.DefaultView.AddNew();
                                addRow["NbrUnits"] = volNum;
                                addRow["Unit"] = numUnits;
                                // EndEdit commits the pending view row to the table, so the next
                                // FindRows for the same unit finds it instead of adding a
                                // duplicate.
                                addRow.EndEdit();
                            }
                        }

                        // Unlike units, an empty action value is still counted, under an empty
                        // name.
                        string cat_flid1 = actRow["cat_fld1"].ToString().Trim();
                        DataRowView[] aRow = ReportAction.DefaultView.FindRows(cat_flid1);
                        if (aRow.Length > 0)
                        {
                            foreach (DataRowView drow in aRow)
                            {
                                drow["Nbr"] = (int)drow["Nbr"] + 1;
                            }
                        }
                        else
                        {
                            DataRowView addRow = ReportAction.DefaultView.AddNew();
                            addRow["Nbr"] = 1;
                            addRow["Action"] = cat_flid1;
                            addRow.EndEdit();
                        }
                    }
                }
                // Totals go into the single stats row, alongside text versions of both summary
                // tables.
                ReportStats.DefaultView[0]["nRptAction"] = ActCount;
                ReportStats.DefaultView[0]["nRptGroup"] = GrpCount;
                ReportStats.DefaultView[0]["cRptVolumes"] = GetUnitReport();
                ReportStats.DefaultView[0]["cRptAction"] = GetActionReport();
            }
            catch (Exception)
            {
                // if something goes wrong, essentially report a zero data set instead of crashing
            }
        }

        private string GetActionReport()
        {
            string cReportOut = "";
            DataView dv = ReportAction.DefaultView;
            bool SortAscending = false;

            // Element 0 keeps the enum's default value; only the Nbr column is set to right
            // justification.
            Justification[] justification = new Justification[2];
            justification[1] = Justification.Right;

            string[] columnHeaders = { "Action", "Nbr" };
            // Widths pair with the headers by position: Action gets 20 characters, Nbr 10.
            int[] columnWidths = { 20, 10 };
            cReportOut = ReportTools.GetTextReport(cReportOut, dv, SortAscending,
                justification, (string[])null, columnHeaders, columnWidths);
            return cReportOut;
        }
        #endregion Report Specific Code

        /// <summary>
        /// Joins the units in the view's Unit order, each as the total with two decimals, two
        /// spaces and the unit name; "hrs" 3.5 and "kg" 10 give "3.50  hrs, 10.00  kg".
        /// </summary>
        private string GetUnitReport()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRowView drv in ReportUnits.DefaultView)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.Append(((decimal)drv["NbrUnits"]).ToString("F2") + "  " + drv["Unit"]);
            }
            return sb.ToString();
        }

        public override void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            // this is where the data gets loaded
            base.UpdateDataSet(report, dataSet);
            // dataLoaded comes from the base call; when no data was loaded, nothing is attached or
            // summarized.
            if (!dataLoaded)
                return;

            // The ReportUnits name stands as the marker for all four tables; adding a table
            // already in the collection would throw.
            if (dataSet != null && dataSet.Tables["ReportUnits"] == null)
            {
                dataSet.Tables.Add(ReportUnits);
                dataSet.Tables.Add(ReportData);
                dataSet.Tables.Add(ReportAction);
                dataSet.Tables.Add(ReportStats);
            }
            // Runs after the tables are attached, so the report sees the fresh totals.
            SummarizeReport();
        }

        protected override void RemoveDataSet()
        {
            // The tables are detached before the base cleanup so the same instances can be added
            // to a later data set.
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
            // Relations have just been rebuilt, so the child rows the summary walks may have
            // changed.
            SummarizeReport();
        }

        protected override void CustomizeRelatedTableQuery(XtraReport report, ProficioTableRelationship relationship, BusinessEntity entity)
        {
            // since the View has no date field, we will adjust the query to bring in rows based on start/end date
            if (entity.MappingName.ToLower() == "multrel")
            {
                // The date filter is applied only when both parameters hold DateTime values;
                // otherwise the query keeps no date range.
                if (report.Parameters["parameterStartDate"].Value is DateTime &&
                    report.Parameters["parameterEndDate"].Value is DateTime)
                {
                    WhereParameter field = EntityTools.GetEntityWhereParameter(entity, "dte_fld2");
                    DateTime tempDate = (DateTime)report.Parameters["parameterStartDate"].Value;
                    // DateTime.MinValue (year 1) would fall outside the SQL datetime range, so it
                    // becomes 1753-01-01.
                    if (tempDate < SqlDateTimeMin)
                        tempDate = SqlDateTimeMin;
                    field.BetweenBeginValue = tempDate;

                    tempDate = (DateTime)report.Parameters["parameterEndDate"].Value;
                    if (tempDate < SqlDateTimeMin)
                        tempDate = SqlDateTimeMin;
                    field.BetweenEndValue = tempDate;
                    field.Operator = WhereParameter.Operand.Between;
                }
                // Each extra filter is added only when its parameter exists and holds a non-empty
                // string.
                if (report.Parameters["parameterActionType"] != null &&
                    report.Parameters["parameterActionType"].Value is string &&
                    !RedString.Empty((string)report.Parameters["parameterActionType"].Value))
                {
                    WhereParameter field = EntityTools.GetEntityWhereParameter(entity, "cat_fld1");
                    field.Value = (string)report.Parameters["parameterActionType"].Value;
                    field.Operator = WhereParameter.Operand.Equal;
                }
                if (report.Parameters["parameterStaffID"] != null &&
                    report.Parameters["parameterStaffID"].Value is string &&
                    !RedString.Empty((string)report.Parameters["parameterStaffID"].Value))
                {
                    WhereParameter field = EntityTools.GetEntityWhereParameter(entity, "mult_desc");
                    // The nested Charindex calls each start searching three characters past the
                    // previous match, finding the fourth " __" marker; substring then takes up to
                    // 999 characters after it, and the LIKE value with "%" matches staff IDs that
                    // start that text.
                    field.TrickColumn("substring(mult_desc,Charindex(' __', Mult_desc,Charindex(' __', Mult_desc,Charindex(' __', Mult_desc,Charindex(' __', Mult_desc) +3) +3) +3) +3, 999)");
                    field.Value = (string)report.Parameters["parameterStaffID"].Value + "%";
                    field.Operator = WhereParameter.Operand.Like;
                }
            }
        }
        /// <summary>
        /// Initialize report default parameters
        /// </summary>
        protected override void InitializeReportParameters()
        {
            // The default range runs from one year before today up to today.
            XtraReport.Parameters["parameterStartDate"].Value = DateTime.Today.AddYears(-1);
            XtraReport.Parameters["parameterEndDate"].Value = DateTime.Today;
        }

        #endregion Abstract Implementations
    }
}
