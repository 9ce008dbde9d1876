/*
 * Report helpers for the report writer. MissingRequiredNatural scans the first table of the shared
 * FormProficioReports.dataSet. It records, for each record not marked draft, the catalog number
 * and the labels of required fields that are blank or inconsistent. It then hands that table to
 * the designer or runner in a new DataSet. ProficioReportFactory maps a collection substyle plus
 * report and table names to a specialized ProficioReport subclass, or to null.
 * MELNEDORContainerListReport first runs the base load, then queries fileunit and biblio rows
 * under each loaded series into a sorted ReportData table. It copies each container's first
 * location onto that container's rows and attaches the table to the report's DataSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using AMS.Profile;
using MyGeneration.dOOdads;
using DevExpress.XtraReports.UserDesigner;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// RunAnalysis must run before EditReport or RunReport, which report whatever rows it has
    /// added. RunAnalysis never clears the table, so repeated runs append.
    /// </summary>
    class MissingRequiredNatural
    {
        #region Private Properties

        /// <summary>
        /// Result table with CatalogNbr and ProblemFields. Both columns are added by name only, so
        /// they default to string.
        /// </summary>
        private DataTable MissingRequired;

        #endregion
        #region Constructors

        public MissingRequiredNatural()
        {
            MyInitialize();
        }

        #endregion
        #region Private Methods

        private void MyInitialize()
        {
            MissingRequired = new DataTable();
            MissingRequired.Columns.Add("CatalogNbr");
            MissingRequired.Columns.Add("ProblemFields");
        }

        #endregion
        #region Public Methods

        public void RunAnalysis()
        {
            string myAccessionNbr;
            string myCatNbr;
            string myProblemFields = "";
            string myProblemFields1 = "";
            DataRow drow;

            // DefaultView.Table is the table itself, so every row is visited whatever sort or
            // filter the view has.
            foreach (DataRow row in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
            {
                // A record whose categ_5 reads "draft" in any letter case is skipped entirely.
                if (row["categ_5"].ToString().ToLower() != "draft")
                {
                    // Both accumulators reset per row. myProblemFields holds number-format
                    // messages and myProblemFields1 collects field labels.
                    myProblemFields = "";
                    myProblemFields1 = "";
                    myAccessionNbr = row["access_nbr"].ToString();
                    // The accession number needs at least five characters, a non-blank first four
                    // and a dash in the fifth. For example, "AB12-3" passes, while "AB12.3" and
                    // "ab" are flagged. The length test is first, so the Substring calls never
                    // read past the end.
                    if (myAccessionNbr.Length < 5 || myAccessionNbr.Substring(0, 4).Trim() == string.Empty || myAccessionNbr.Substring(4, 1) != "-")
                    { myProblemFields = "Invalid Accession Number, "; }
                    myCatNbr = row["cat_nbr"].ToString();
                    if (myCatNbr.Length < 5 || myCatNbr.Substring(0, 4).Trim() == string.Empty || myCatNbr.Substring(4, 1) == "-")
                    { myProblemFields = "Invalid Catalog Number, "; }
                    // Each blank required field adds its display label from the objects data
                    // directory, not its column name, followed by ", ".
                    if (row["categ_19"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_19"].FieldLabel + ", "; }
                    if (row["categ_1"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_1"].FieldLabel + ", "; }
                    if (row["categ_2"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_2"].FieldLabel + ", "; }
                    if (row["categ_3"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_3"].FieldLabel + ", "; }
                    // categ_4 is required only when categ_1 is "history" in any letter case. That
                    // categ_1 value is not trimmed before comparing.
                    if (row["categ_4"].ToString().Trim() == string.Empty && row["categ_1"].ToString().ToLower() == "history")
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_4"].FieldLabel + ", "; }
                    if (row["categ_16"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_16"].FieldLabel + ", "; }
                    if (row["categ_20"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_20"].FieldLabel + ", "; }
                    if (row["conser_sta"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["conser_sta"].FieldLabel + ", "; }
                    if (row["status"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["status"].FieldLabel + ", "; }
                    if (row["location"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["location"].FieldLabel + ", "; }
                    if (row["cat_nam"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["cat_nam"].FieldLabel + ", "; }
                    if (row["categ_5"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_5"].FieldLabel + ", "; }
                    if (row["slide_loc"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["slide_loc"].FieldLabel + ", "; }
                    if (row["unit"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["unit"].FieldLabel + ", "; }
                    // With non-negative counts, exactly one of obj_cnt and count must be positive,
                    // and unit "ea" in any case is flagged whenever either is positive. For
                    // example, 0 and 0, 3 and 3, or obj_cnt 2 with unit "EA" each add the combined
                    // label. The casts need both columns to hold decimal values; DBNull there
                    // throws InvalidCastException.
                    if ((decimal)row["obj_cnt"] == 0 && (decimal)row["count"] == 0)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", "; }
                    else if ((decimal)row["obj_cnt"] > 0 && (decimal)row["count"] > 0)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", "; }
                    else if ((decimal)row["obj_cnt"] > 0 && row["unit"].ToString().ToLower() == "ea")
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", "; }
                    else if ((decimal)row["count"] > 0 && row["unit"].ToString().ToLower() == "ea")
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["obj_cnt"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["count"].FieldLabel + ", "; }
                    // The three trimmed values are joined, so one non-blank value among material,
                    // categ_12 and categ_8 satisfies the rule.
                    if (row["material"].ToString().Trim() + row["categ_12"].ToString().Trim() + row["categ_8"].ToString().Trim() == string.Empty)
                    { myProblemFields1 += FormProficioReports.dataDirectoryInfo["objects"].FieldData["material"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_12"].FieldLabel + " or " + FormProficioReports.dataDirectoryInfo["objects"].FieldData["categ_8"].FieldLabel + ", "; }
                    // Format messages come first, then the trailing ", " from the last entry is
                    // cut. For example, "Invalid Accession Number, X, " becomes "Invalid Accession
                    // Number, X".
                    myProblemFields1 = myProblemFields + myProblemFields1;
                    if (myProblemFields1.EndsWith(", "))
                    { myProblemFields1 = myProblemFields1.Substring(0, myProblemFields1.Length - 2); }
                    // A row is added only when a problem was found, keyed by the catalog number
                    // even when that number is itself one of the problems.
                    if (myProblemFields != string.Empty || myProblemFields1 != string.Empty)
                    {
                        drow = MissingRequired.DefaultView.Table.NewRow();
                        drow["CatalogNbr"] = myCatNbr;
                        drow["ProblemFields"] = myProblemFields1;
                        MissingRequired.DefaultView.Table.Rows.Add(drow);
                    }
                }
            }
        }
        /// <summary>
        /// Wraps the analysis table in a new DataSet and opens it in the designer under the
        /// MissingRequiredNatural key with objects as the table name.
        /// </summary>
        public void EditReport(int reportID)
        {
            DataSet dSet = new DataSet();
            dSet.Tables.Add(MissingRequired);
            ProficioReportSettings.LoadAndDesignForm(reportID, "MissingRequiredNatural", "objects", dSet);
        }
        public void RunReport()
        {
            DataSet dSet = new DataSet();
            dSet.Tables.Add(MissingRequired);
            FormProficioReports.RunReport("MissingRequiredNatural", dSet, "objects");
        }

        #endregion
    }

    public class ProficioReportFactory
    {
        #region Public Methods

        /// <summary>
        /// Returns a custom report for the "MELNEDOR" collection substyle when the report name and table
        /// name match, ignoring case and surrounding spaces; otherwise returns null.
        /// </summary>
        public static ProficioReport CreateProficioReport(DataDirectoryInfo directoryInfo, string reportName, DataSet dataSet, string tableName)
        {
            // The substyle test is exact and case-sensitive, unlike the report and table name
            // tests below.
            if (directoryInfo.CustomCollectionSubStyle == "MELNEDOR")
            {
                // The same report name yields a different class depending on whether the table is
                // patron or genb.
                if (reportName.ToLower().Trim() == "patron activity" && tableName.ToLower().Trim() == "patron") { return new PatronActivityReport(reportName, dataSet, tableName); }
                if (reportName.ToLower().Trim() == "patron activity" && tableName.ToLower().Trim() == "genb") { return new GenbPatronActivityReport(reportName, dataSet, tableName); }

                if (reportName.ToLower().Trim() == "actions" && (tableName.ToLower().Trim() == "group" || tableName.ToLower().Trim() == "series")) { return new MELNEDORActionsReport(reportName, dataSet, tableName); }

                if (reportName.ToLower().Trim() == "series list and statistics" && tableName.ToLower().Trim() == "series") { return new MELNEDORSeriesStatisticsReport(reportName, dataSet, tableName); }

                if ((reportName.ToLower().Trim() == "container list" || reportName.ToLower().Trim() == "container list public") && tableName.ToLower().Trim() == "series") { return new MELNEDORContainerListReport(reportName, dataSet, tableName); }

                if (reportName.ToLower().Trim() == "usages" && tableName.ToLower().Trim() == "series") { return new MELNEDORUsages(reportName, dataSet, tableName); }
                
                if ((reportName.ToLower().Trim() == "patron pull slip" || reportName.ToLower().Trim() == "pull slip") && (tableName.ToLower().Trim() == "fileunit" || tableName.ToLower().Trim() == "biblio")) { return new MELNEDORPatronPullSlipReport(reportName, dataSet, tableName); }

                if (reportName.ToLower().Trim() == "results" && (tableName.ToLower().Trim() == "fileunit" || tableName.ToLower().Trim() == "biblio")) { return new MELNEDORResultsReport(reportName, dataSet, tableName); }

                if ((reportName.ToLower().Trim() == "collections by source acquired within date range" || reportName.ToLower().Trim() == "collections by source" ||
                    reportName.ToLower().Trim() == "source list and statistics") && tableName.ToLower().Trim() == "gena")
                { MELNEDORGenaSourceReports report = new MELNEDORGenaSourceReports(reportName, dataSet, tableName);
                    // Only the two "collections by source" names turn on IncludeSeriesData.
                    // "source list and statistics" leaves the property as constructed.
                    if (reportName.ToLower().Trim() == "collections by source acquired within date range" || reportName.ToLower().Trim() == "collections by source") { report.IncludeSeriesData = true; }
                    return report; }
            }

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Reports from its own ReportData table rather than the loaded series rows. AfterLoadData
    /// fills the table by querying children of each series, and UpdateDataSet attaches it and
    /// aligns locations per container.
    /// </summary>
    public class MELNEDORContainerListReport : ProficioReport
    {
        /*********************************************/
        //Private Properties:
        /*********************************************/
        private DataTable ReportData;
        /*********************************************/
        //Constructor:
        /*********************************************/
        public MELNEDORContainerListReport(string reportName, DataSet dataSet, string tableName)
            : base(reportName, dataSet, tableName)
        {
            MyInitialize();
        }
        /*********************************************/
        //Private Methods:
        /*********************************************/
        private void MyInitialize()
        {
            // Named "ReportData" because UpdateDataSet, RemoveDataSet and SummarizeReport find the
            // table in a DataSet by that name.
            ReportData = new DataTable("ReportData");
            ReportData.Columns.AddRange(new DataColumn[] {
                new DataColumn("Container", typeof(string)),
                new DataColumn("FileUnit", typeof(string)),
                new DataColumn("Item", typeof(string)),
                new DataColumn("Location", typeof(string)),
                new DataColumn("Title", typeof(string)),
                new DataColumn("Type", typeof(string)) });
        }
        /*********************************************/
        //Public Methods:
        /*********************************************/
        public override void BeforeRunReport() { }
        public override void LoadData(FormProficioReports form, ProficioReportDataTypes reportDataType)
        {
            switch (reportDataType)
            {
                // An AllVisible request is loaded as CurrentRecord, and every other data type
                // passes through unchanged.
                case ProficioReportDataTypes.AllVisible:
                    base.LoadData(form, ProficioReportDataTypes.CurrentRecord);
                    break;
                default:
                    base.LoadData(form, reportDataType);
                    break;
            }
        }
        /// <summary>
        /// If the location of a series does not include the containers location,
        /// we need to add fileunit without a parent... When we do that MyGeneration
        /// wants to retrieve the series information too... To get around this, we 
        /// will bring in all data needed for the report in on load report data.
        /// </summary>
        private void SummarizeReport()
        {
            try
            {
                // Does nothing until a table named ReportData is in dataSet. Any exception while
                // fixing locations is caught and ignored, so the report still proceeds.
                if (dataSet.Tables["ReportData"] == null) return;

                FixReportLocations();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Walks ReportData in default view order and gives every row the Location of the first row
        /// of its container. For example, rows of container "12" with locations "A", "" and "B" all
        /// become "A". This relies on the Container-first sort set in AfterLoadData to keep each
        /// container's rows together. Rows with an empty Container at the start match the initial
        /// currContainer, so they get location "".
        /// </summary>
        private void FixReportLocations()
        {
            string currContainer = "";
            string currLocation = "";

            foreach (DataRowView rowView in ReportData.DefaultView)
            {
                if (currContainer != rowView["Container"].ToString())
                {
                    currContainer = rowView["Container"].ToString();
                    currLocation = rowView["Location"].ToString();
                }
                rowView["Location"] = currLocation;
            }
        }

        /// <summary>
        /// Adds one ReportData row for each entity row whose group and series numbers equal the
        /// parent's. Rows of any other series in the loaded result are skipped.
        /// </summary>
        private void AddReportData(BusinessEntity entity, ArchiveNumbers parentArchiveNumber)
        {
            DataRowView rView;
            string containerNbr;
            string prefix;
            int sepIndex;
            string itemNbr;

            foreach (DataRowView rowView in entity.DefaultView)
            {
                if (parentArchiveNumber.GroupNbr != rowView["group_nbr"].ToString()) continue;
                if (parentArchiveNumber.SeriesNbr != rowView["series_nbr"].ToString()) continue;

                rView = ReportData.DefaultView.AddNew();

                // Splits fileunit_nbr at its first dot. For example, "12.3" gives Container "12"
                // and FileUnit "3", while a value with no dot is the whole container. A file unit
                // indents the title by four spaces.
                containerNbr = rowView["fileunit_nbr"].ToString().Trim();
                prefix = "";
                sepIndex = containerNbr.IndexOf(".");
                if (sepIndex != -1)
                {
                    rView["Container"] = containerNbr.Substring(0, sepIndex);
                    rView["FileUnit"] = containerNbr.Substring(sepIndex + 1);
                    prefix += "    ";
                }
                else
                {
                    rView["Container"] = containerNbr;
                    rView["FileUnit"] = "";
                }

                itemNbr = "";
                // Only biblio entities fill Item from biblio_nbr, adding another four spaces. An
                // item under "12.3" therefore has its title indented eight spaces.
                if (entity.MappingName.ToLower() == "biblio")
                {
                    itemNbr = rowView["biblio_nbr"].ToString().Trim();
                    prefix += "    ";
                }
                rView["Item"] = itemNbr;

                rView["Location"] = rowView["location"].ToString().Trim();
                rView["Title"] = prefix + rowView["title"].ToString().Trim();

                // EndEdit commits the row that DataView.AddNew opened for editing.
                rView.EndEdit();
            }
        }
        #region Override Methods

        /// <summary>
        /// The base update runs first. The name check then adds ReportData only once before
        /// locations are fixed.
        /// </summary>
        public override void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            base.UpdateDataSet(report, dataSet);

            if (dataSet != null && dataSet.Tables["ReportData"] == null)
                dataSet.Tables.Add(ReportData);

            SummarizeReport();
        }

        /// <summary>
        /// A DataTable belongs to at most one DataSet, so ReportData is detached before base
        /// cleanup and can be attached to a later DataSet.
        /// </summary>
        protected override void RemoveDataSet()
        {
            if (dataSet != null && dataSet.Tables["ReportData"] != null)
                dataSet.Tables.Remove("ReportData");

            base.RemoveDataSet();
        }

        protected override void AfterUpdateDataSetRelationships()
        {
            SummarizeReport();
        }

        public override void AfterLoadData(FormProficioReports form, ProficioReportDataTypes reportDataType)
        {
            // Runs only when the shared dataset's first table is series; otherwise ReportData
            // keeps its previous rows.
            if (FormProficioReports.dataSet != null && FormProficioReports.dataSet.Tables.Count > 0 && 
                FormProficioReports.dataSet.Tables[0].TableName.ToLower() == "series")
            {
                // The table is cleared and re-sorted on each load. The sort keeps container rows
                // together for FixReportLocations, and within a container the row with empty
                // FileUnit and Item sorts before its children.
                ReportData.Clear();
                DataView dView = ReportData.DefaultView;
                dView.Sort = "Container, FileUnit, Item";
                ArchiveNumbers archiveNbr;

                foreach (DataRow row in FormProficioReports.dataSet.Tables[0].Rows)
                {
                    // Each series row is keyed by its group and series numbers. Its fileunit rows
                    // load first, then its biblio rows, one pair of queries per series.
                    archiveNbr = new ArchiveNumbers(new object[] { row["group_nbr"], row["series_nbr"] });

                    LoadReportData("fileunit", archiveNbr);
                    LoadReportData("biblio", archiveNbr);
                }
            }
        }

        private void LoadReportData(string tableName, ArchiveNumbers parentArchiveNumber)
        {
            // Uses a range filter under the parent numbers on the module mapped to tableName, and
            // adds location and title to the standard result columns. Rows reach AddReportData
            // only when Load returns true.
            Filter filter = ArchivesCommonTools.GetRangeFilterObject(FormProficioReports.dataDirectoryInfo.GetModuleName(tableName), parentArchiveNumber, FormProficioReports.dataDirectoryInfo, default(ArchivesChildrenToGet));
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[tableName];
            entitiesInfo.AddStandardResultColumns();
            entitiesInfo.EntityForLoading.Query.AddResultColumn("location");
            entitiesInfo.EntityForLoading.Query.AddResultColumn("title");
            filter.ApplyFilter(entitiesInfo);
            if (entitiesInfo.EntityForLoading.Query.Load())
            {
                AddReportData(entitiesInfo.EntityForLoading, parentArchiveNumber);
            }
        }

        #endregion
    }
}
