/*
 * MELNEDORGenaSourceReports builds a report table, ReportData, from the gena rows in the first
 * table of the base class's data set, optionally joined with series records. It also keeps a
 * one-row ReportStats table of counts and percentages. UpdateDataSetRelationships rebuilds
 * ReportData when it is missing or when parameters changed. Without series data, each gena row
 * gives one report row. With series data, a gena row gives one row per series record whose user_2
 * memo names that gena id and whose date subfield lies in the report's date range. Series are
 * fetched in two queries: one finds matching record ids, the other loads their display columns.
 * ReportStats is attached in UpdateDataSet, detached in RemoveDataSet and refilled by
 * SummarizeReport.
 */
using System;
using System.Data;
using System.Collections;

using Microsoft.Win32;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;


using Alvavik.SystemFramework;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class MELNEDORGenaSourceReports : ProficioReport
	{
        /// <summary>
        /// Rebuilt by CreateReportDataTable whenever UpdateDataSetRelationships finds it missing
        /// from the data set. Its default view sets the row order for both loading and summarizing.
        /// </summary>
        DataTable ReportData;
        /// <summary>
        /// Created once per instance with exactly one row, which SummarizeReport overwrites in
        /// place.
        /// </summary>
        DataTable ReportStats;

        /// <summary>
        /// When true, report rows come from matching series records; when false, each gena row
        /// gives one row with empty series columns.
        /// </summary>
        public bool IncludeSeriesData;

        public MELNEDORGenaSourceReports(string reportName, DataSet dataSet, string tableName)
            : base(reportName, dataSet,  tableName) 
		{
            MyInitialize();
        }

        void MyInitialize()
        {
            // Percent columns are strings so they can hold the formatted number followed by a
            // percent sign.
            ReportStats = new DataTable("ReportStats");
            ReportStats.Columns.Add("nRptSources", typeof(int));
            ReportStats.Columns.Add("nRptSeries", typeof(int));
            ReportStats.Columns.Add("nRptByAgency", typeof(int));
            ReportStats.Columns.Add("nRptByDonor", typeof(int));
            ReportStats.Columns.Add("nRptByVendor", typeof(int));
            ReportStats.Columns.Add("PercentByAgency", typeof(string));
            ReportStats.Columns.Add("PercentByDonor", typeof(string));
            ReportStats.Columns.Add("PercentByVendor", typeof(string));

            // add a single row for use later when filling report
            ReportStats.DefaultView.Table.Rows.Add(new object[] {0,0,0,0,0,"","",""});
        }

        void CreateReportDataTable()
        {
            ReportData = new DataTable("ReportData");
            // These column names match those written by AddGenaReportData and AddReportData. The
            // series columns stay empty when IncludeSeriesData is false.
            ReportData.Columns.AddRange(new DataColumn[]{
                          new DataColumn("Gen_ID", typeof(string)),
                          new DataColumn("Name", typeof(string)), 
                          new DataColumn("Gen_desc", typeof(string)), 
                          new DataColumn("Gen_fld2", typeof(string)),
                          new DataColumn("Gen_fld3", typeof(string)), 
                          new DataColumn("Gen_fld4", typeof(string)), 
                          new DataColumn("Group_Nbr", typeof(string)), 
                          new DataColumn("Series_Nbr", typeof(string)), 
                          new DataColumn("Series_nam", typeof(string)), 
                          new DataColumn("Author", typeof(string)), 
                          new DataColumn("User_2", typeof(string)), 
                          new DataColumn("Volume", typeof(string))
                      });
 
        }

        public override void BeforeRunReport()
        {
        }


        void SummarizeReport()
        {
            try
            {
                string tableName = "ReportData";
                // Nothing is counted until UpdateDataSetRelationships has added ReportData; until
                // then the stats row keeps its previous values.
                if (!dataSet.Tables.Contains(tableName))
                    return;

                int nRptSources = 0;
                int nRptSeries = 0;
                int nRptByAgency = 0;
                int nRptByDonor = 0;
                int nRptByVendor = 0;

                string lastGenId = "";
                // Walks the rows in the view's current sort. A source is counted each time Gen_id
                // differs from the previous row's, and every row counts as a series: Gen_id values
                // A, A, B give 2 sources and 3 series.
                foreach (DataRowView dr in ReportData.DefaultView)
                {
                    if (dr["Gen_id"].ToString() != lastGenId)
                    {
                        lastGenId = dr["Gen_id"].ToString();
                        nRptSources++;
                    }

                    nRptSeries++;

                    // The type match ignores case and surrounding spaces. A row of any other type
                    // counts as a source and a series but falls in none of the three buckets.
                    switch (dr["Gen_desc"].ToString().ToLower().Trim())
                    {
                        case "agency":
                            nRptByAgency++;
                            break;
                        case "donor":
                            nRptByDonor++;
                            break;
                        case "vendor":
                            nRptByVendor++;
                            break;
                        default:
                            break;
                    }
                }

                ReportStats.DefaultView[0]["nRptSources"] = nRptSources;
                ReportStats.DefaultView[0]["nRptSeries"] = nRptSeries;
                ReportStats.DefaultView[0]["nRptByAgency"] = nRptByAgency;
                ReportStats.DefaultView[0]["nRptByDonor"] = nRptByDonor;
                ReportStats.DefaultView[0]["nRptByVendor"] = nRptByVendor;

                // Percentages are taken over the three known types only, not over nRptSeries: 1
                // agency, 3 donors and 0 vendors give 25.0%, 75.0% and 0.0%.
                int totalRecords = (nRptByAgency + nRptByDonor + nRptByVendor);
                // When no row has a known type the percent columns keep what they held before,
                // which is an empty string on first use.
                if (totalRecords > 0)
                {
                    ReportStats.DefaultView[0]["PercentByAgency"] = string.Format("{0:F1}", 100.0 * nRptByAgency / totalRecords) + "%";
                    ReportStats.DefaultView[0]["PercentByDonor"] = string.Format("{0:F1}", 100.0 * nRptByDonor / totalRecords) + "%";
                    ReportStats.DefaultView[0]["PercentByVendor"] = string.Format("{0:F1}", 100.0 * nRptByVendor / totalRecords) + "%";
                }

            }
            catch (Exception ex) { }
        }


		
		public override void UpdateDataSet(DevExpress.XtraReports.UI.XtraReport report, DataSet dataSet)
		{
			base.UpdateDataSet(report, dataSet);

            // dataLoaded comes from the base class; until it is set, the stats table is neither
            // attached nor filled.
            if (!dataLoaded)
                return;

            // The name check stops the same table being added twice, which DataTableCollection.Add
            // rejects with an exception.
            if (dataSet != null && dataSet.Tables["ReportStats"] == null)
                dataSet.Tables.Add(ReportStats);

            SummarizeReport();
		}

        protected override void RemoveDataSet()
        {
            // Detaching ReportStats before the base cleanup frees it to be added to a later data
            // set, since a DataTable can belong to only one DataSet at a time.
            if (dataSet != null && dataSet.Tables["ReportStats"] != null)
                dataSet.Tables.Remove("ReportStats");

            base.RemoveDataSet();
        }

        protected override void AfterUpdateDataSetRelationships()
        {
            SummarizeReport();
        }

        protected override void InitializeReportParameters()
        {
            // Only reports that define parameterStartDate get defaults: a range running from one
            // year before today up to today.
            if (XtraReport.Parameters["parameterStartDate"] != null)
            {
                XtraReport.Parameters["parameterStartDate"].Value = DateTime.Today.AddYears(-1);
                XtraReport.Parameters["parameterEndDate"].Value = DateTime.Today;
            }
        }


        public override void UpdateDataSetRelationships(XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            string tableName = "ReportData";

            // New parameters can move the date range that filters series entries, so the old table
            // is dropped to force the rebuild below.
            if (parametersChanged && dataSet.Tables.Contains(tableName))
                dataSet.Tables.Remove(tableName);

            if (!dataSet.Tables.Contains(tableName))
            {
                CreateReportDataTable();

                dataSet.Tables.Add(ReportData);
                // Binds the report to the new table before any rows are loaded.
                report.DataMember = tableName;

                ReportData.Clear();

                // Rows are kept in Gen_ID order while they are being added.
                ReportData.DefaultView.Sort = "Gen_ID";

                if (IncludeSeriesData)
                    LoadReportData("series", report, dataSet, parametersChanged);
                else
                    AddReportData(null, report, dataSet, parametersChanged);

                // Once loaded, rows are ordered by type, group, series, name and id;
                // SummarizeReport walks them in this order.
                ReportData.DefaultView.Sort = "Gen_desc,Group_Nbr,Series_Nbr,Name,Gen_ID";
            }


            // Runs only after ReportData is in place, so the base logic sees the finished table.
            base.UpdateDataSetRelationships(report, dataSet, parametersChanged);
        }


        void LoadReportData(string tableName, XtraReport report, DataSet dataSet, bool parametersChanged)
        {

            // create Entities and Query to get series key value instead of gena key value
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            // ConnectionStrings is indexed by the table name passed in, which
            // UpdateDataSetRelationships gives as "series".
            entitiesInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[tableName];
            // The first pass loads only the required columns plus user_2, which is enough to match
            // series records against gena ids.
            entitiesInfo.AddRequiredResultColumns(true);  
            entitiesInfo.EntityForLoading.Query.AddResultColumn("user_2");
            if (entitiesInfo.EntityForLoading.Query.Load())
            {
                ArrayList seriesNbrList = GetSeriesPrimaryKeys((SeriesData)entitiesInfo.EntityForLoading, report);

                // The second pass starts from a fresh entities info, so its query carries the
                // standard and display columns plus a filter on record_id.
                entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                entitiesInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[tableName];
                entitiesInfo.AddStandardResultColumns();
                entitiesInfo.EntityForLoading.Query.AddResultColumn("user_2");

                entitiesInfo.EntityForLoading.Query.AddResultColumn("series_nam");
                entitiesInfo.EntityForLoading.Query.AddResultColumn("author");
                entitiesInfo.EntityForLoading.Query.AddResultColumn("volume");

                WhereParameter wp = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, "record_id");
                wp.Operator = WhereParameter.Operand.In;
                // RedString.GetInClause turns the id list into the IN value. If that gives an
                // empty string, -1 is used so the IN clause still has a value when no series
                // matched.
                wp.Value = RedString.GetInClause(seriesNbrList);
                if ((string)wp.Value == "")
                    wp.Value = "-1";

                if (entitiesInfo.EntityForLoading.Query.Load())
                    AddReportData((SeriesData)entitiesInfo.EntityForLoading, report, dataSet, parametersChanged);

            }
        }

        static DateTime SqlDateTimeMin = new DateTime(1753, 1, 1);   // min datetime for SqlServer

        /// <summary>
        /// Decides whether one memo entry's date lies within the report's start and end parameters.
        /// </summary>
        bool ValidAcquireDate(string user_2_formatted_memo, XtraReport report)
        {
            // The date filter applies only when parameterStartDate exists and both parameters hold
            // DateTime values; otherwise every entry passes.
            if (report.Parameters["parameterStartDate"] != null
				&& report.Parameters["parameterStartDate"].Value is DateTime
				&& report.Parameters["parameterEndDate"].Value is DateTime)
            {
                // Subfield 4 of the entry is read as the date; a blank or unparseable value
                // excludes the entry.
                string acquireDate = FormattedMemoTools.GetSubFieldValue(user_2_formatted_memo, 4);
				if (RedString.Empty(acquireDate))
					return false;

                DateTime dt;
                try
                {
                    dt = Convert.ToDateTime(acquireDate);
                }
                catch { return false; }
                {

                    DateTime startDate = (DateTime)report.Parameters["parameterStartDate"].Value;
                    // Bounds below SqlDateTimeMin are raised to it before comparing. Both ends are
                    // inclusive, so a date equal to the start or end passes and one a day outside
                    // fails.
                    if (startDate < SqlDateTimeMin)
                        startDate = SqlDateTimeMin;

                    if (startDate > dt)
                        return false;

                    // From here startDate holds the end bound.
                    startDate = (DateTime)report.Parameters["parameterEndDate"].Value;
                    if (startDate < SqlDateTimeMin)
                        startDate = SqlDateTimeMin;

                    if (startDate < dt)
                        return false;
                }
            }
            return true;

        }

        ArrayList GetSeriesPrimaryKeys(SeriesData seriesEntity, XtraReport report)
        {
            // get series nbr from series that have a 2nd user defind field 
            // that contains a gena nbr that is in the result set

            ArrayList seriesNbrList = new ArrayList();

            //must be converted into a data type that Contains will find it
            ArrayList gena_ids = new ArrayList();
            String gen_id;
            // Collects distinct trimmed gen_id values from the first table of the base class's
            // data set.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                gen_id = row["gen_id"].ToString().Trim();
                if (!gena_ids.Contains(gen_id))
                    gena_ids.Add(gen_id);
            }

            // Converted to a string array for the RedString.Contains lookups below.
            String[] keyvalues = (String[])gena_ids.ToArray(typeof(String));

            if (seriesEntity.RowCount > 0)
            {
                seriesEntity.Rewind();

                do
                {
                    // s_User_2 holds several memo entries joined by " ||". Each entry is checked
                    // on its own, and subfield 0 of an entry is taken as its gena id.
                    String[] values = RedString.Split(((_series)seriesEntity).s_User_2, " ||");

                    foreach (String user_2_value in values)
                    {
                        if (!ValidAcquireDate(user_2_value, report))
                            continue;

                        String gena_id = FormattedMemoTools.GetSubFieldValue(user_2_value, 0);

                        // A series record id is added only once, even when several of its entries
                        // match.
                        if (RedString.Contains(keyvalues, gena_id) &&
                            (!seriesNbrList.Contains(((_series)seriesEntity).Record_id)))
                                seriesNbrList.Add(((_series)seriesEntity).Record_id);
                    }
                } while (seriesEntity.MoveNext());
            }

            return seriesNbrList;
        }






        /// <summary>
        /// Copies gena columns into a report row, trimming trailing spaces. A DONOR row (any letter
        /// case) gets a Name built as gen_fld3, a comma, then gen_fld1 and gen_fld2, so X, Y and Z
        /// give "X, Y Z"; other types use gen_fld4 alone.
        /// </summary>
        void AddGenaReportData(DataRow genaRow, DataRowView reportDataRow)
        {
            String type = genaRow["gen_desc"].ToString().TrimEnd();
            reportDataRow["Gen_ID"] = genaRow["gen_id"].ToString().TrimEnd();
            if (type.ToUpper() == "DONOR")
                reportDataRow["Name"] = genaRow["gen_fld3"].ToString().TrimEnd() + ", " + genaRow["gen_fld1"].ToString().TrimEnd() + " " + genaRow["gen_fld2"].ToString().TrimEnd();
            else
                reportDataRow["Name"] = genaRow["gen_fld4"].ToString().TrimEnd();
            reportDataRow["Gen_desc"] = type;
            reportDataRow["Gen_fld2"] = genaRow["gen_fld2"].ToString().TrimEnd();
            reportDataRow["Gen_fld3"] = genaRow["gen_fld3"].ToString().TrimEnd();
            reportDataRow["Gen_fld4"] = genaRow["gen_fld4"].ToString().TrimEnd();

        }

        void AddReportData(SeriesData seriesEntity, XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            string gar_nbr;

            // Iterates the first table of the base class's data set.
            foreach (DataRow genaRow in this.dataSet.Tables[0].Rows)
            {
                gar_nbr = genaRow["gen_id"].ToString().Trim();


                // With series data, every series record is scanned for every gena row, and a gena
                // row with no matching series adds no report row.
                if (seriesEntity != null)
                {
                    // load rows
                    if (seriesEntity.RowCount > 0)
                    {
                        seriesEntity.Rewind();

                        do
                        {
                            String[] values = RedString.Split(((_series)seriesEntity).s_User_2, " ||");

                            foreach (String user_2_value in values)
                            {
                                if (!ValidAcquireDate(user_2_value, report))
                                    continue;

                                String gen_id = FormattedMemoTools.GetSubFieldValue(user_2_value, 0);

                                if (gar_nbr == gen_id)
                                {
                                    // AddNew on the view creates a row that joins ReportData once
                                    // EndEdit commits it.
                                    DataRowView dataRow = ReportData.DefaultView.AddNew();


                                    dataRow["Group_Nbr"] = ((_series)seriesEntity).s_Group_nbr;
                                    dataRow["Series_Nbr"] = ((_series)seriesEntity).s_Series_nbr;
                                    dataRow["Volume"] = ((_series)seriesEntity).s_Volume;
                                    dataRow["Series_nam"] = ((_series)seriesEntity).s_Series_nam;
                                    dataRow["Author"] = ((_series)seriesEntity).s_Author;
                                    dataRow["User_2"] = ((_series)seriesEntity).s_User_2;

                                    AddGenaReportData(genaRow, dataRow);

                                    dataRow.EndEdit();

                                    // Leaves the entry loop after the first match, so a series
                                    // record adds at most one row per gena row before the scan
                                    // moves to the next record.
                                    break;
                                }
                            }
                        } while (seriesEntity.MoveNext());
                    }

                }
                else
                {
                    // add empty row
                    DataRowView dataRow = ReportData.DefaultView.AddNew();
                    AddGenaReportData(genaRow, dataRow); 
                    dataRow.EndEdit();
                }
            }


        }


      

	}
}
