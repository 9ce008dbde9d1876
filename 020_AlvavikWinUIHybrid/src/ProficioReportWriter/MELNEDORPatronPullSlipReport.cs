/*
 * Builds a flat ReportData table for a patron pull slip from the rows of the data set's first
 * table. For each source row it looks up the series record, splits the file unit number into
 * container and file unit, and finds a location. It also looks up the newest open checkout,
 * optionally for one patron, and adds at most one row. The table is built only when it is missing
 * or when parameters change, and it becomes the report's data member. It is sorted by group,
 * series, container, file unit and item before the base class adds any template relationships.
 */
using System;
using System.Data;

using DevExpress.XtraReports.UI;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class MELNEDORPatronPullSlipReport : ProficioReport
    {
        public const string UsagesRelationshipName = "UsagesRelationship";

        /// <summary>
        /// Holds the table built by CreateReportDataTable; each rebuild creates a new instance, and
        /// that instance is the one added to the data set and filled by LoadReportData.
        /// </summary>
        DataTable ReportData;

        public MELNEDORPatronPullSlipReport(string reportName, DataSet dataSet, string tableName)
            : base(reportName, dataSet, tableName)
        {
            possibleProficioRelationshipName = UsagesRelationshipName;
            MyInitialize();
        }

        private void MyInitialize()
        {
        }

        private void CreateReportDataTable()
        {
            // These column names must match the keys written in LoadReportData and both sort
            // strings in UpdateDataSetRelationships; CheckoutID is an int, CheckoutDate a
            // DateTime, and all other columns are strings.
            ReportData = new DataTable("ReportData");
            ReportData.Columns.AddRange(new DataColumn[]
			    {
			        new DataColumn("CheckoutID", typeof(int)),
					new DataColumn("Group_Nbr", typeof(string)),
					new DataColumn("Series_Nbr", typeof(string)),
			        new DataColumn("Container", typeof(string)),
			        new DataColumn("FileUnit", typeof(string)),
			        new DataColumn("Item", typeof(string)),
			        new DataColumn("Title", typeof(string)),
			        new DataColumn("Description", typeof(string)),
			        new DataColumn("Restrictions", typeof(string)),
			        new DataColumn("TermsofUse", typeof(string)),
			        new DataColumn("Location", typeof(string)),
			        new DataColumn("ShelfDrawer", typeof(string)),
			        new DataColumn("CheckoutLocation", typeof(string)),
			        new DataColumn("CheckoutDate", typeof(DateTime)),
			        new DataColumn("PatronNumber", typeof(string))
         		}
            );
        }

        public override void BeforeRunReport()
        {
        }

        private void SummarizeReport()
        {
            try
            {
                if (dataSet.Relations.Count == 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        public override void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            base.UpdateDataSet(report, dataSet);
            // dataLoaded turns true only at the end of the base LoadData, so the call made from
            // inside LoadData stops here; by then the base call above has already run the
            // relationship update.
            if (!dataLoaded)
            {
                return;
            }
            SummarizeReport();
        }

        protected override void AfterUpdateDataSetRelationships()
        {
            SummarizeReport();
        }

        public override void UpdateDataSetRelationships(XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            string reportDataTable = "ReportData";
            // HandleParameterChange passes true, so a changed patron number drops the old table
            // and the rows are rebuilt with the new filter; with false an existing table is kept
            // as it is.
            if (parametersChanged && dataSet.Tables.Contains(reportDataTable))
            {
                dataSet.Tables.Remove(reportDataTable);
            }

            if (!dataSet.Tables.Contains(reportDataTable))
            {
                CreateReportDataTable();
                dataSet.Tables.Add(ReportData);
                // Binds the report to the flattened table instead of the source table.
                report.DataMember = reportDataTable;

                ReportData.Clear();
                ReportData.DefaultView.Sort = "CheckoutID";

                // Each row of the first table yields at most one ReportData row; that table's name
                // decides the item and location handling in LoadReportData.
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    LoadReportData(dataRow, report, dataSet, parametersChanged);
                }

                // All sort columns are strings, so numbers sort as text: series "10" comes before
                // "9".
                ReportData.DefaultView.Sort = "Group_Nbr,Series_Nbr, Container, FileUnit, Item";
            }

            // Runs after ReportData exists, so template relationships are added alongside it; it
            // ends by calling AfterUpdateDataSetRelationships.
            base.UpdateDataSetRelationships(report, dataSet, parametersChanged);
        }

        /// <summary>
        /// Adds one pull slip row for entityRow. The row needs group_nbr, series_nbr, fileunit_nbr,
        /// title, edition and an int record_id, and it needs location when it is used for the
        /// location lookup; biblio rows also need biblio_nbr.
        /// </summary>
        private void LoadReportData(DataRow entityRow, XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            // load Series
            EntitiesInfo eiSeries = EntitiesInfoFactory.CreateEntitiesInfo("series");
            eiSeries.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
            eiSeries.AddStandardResultColumns();
            eiSeries.EntityForLoading.Query.AddResultColumn("restrict");
            eiSeries.EntityForLoading.Query.AddResultColumn("rel_series");
            WhereParameter wpSeries = EntityTools.GetEntityWhereParameter(eiSeries.EntityForLoading, "group_nbr");
            wpSeries.Value = entityRow["group_nbr"].ToString();
            wpSeries.Operator = WhereParameter.Operand.Equal;
            wpSeries = EntityTools.GetEntityWhereParameter(eiSeries.EntityForLoading, "series_nbr");
            wpSeries.Value = entityRow["series_nbr"].ToString();
            wpSeries.Operator = WhereParameter.Operand.Equal;
            string relatedSeries = "";
            string restrictions = "";
            // If no series matches, both values stay empty strings.
            if (eiSeries.EntityForLoading.Query.Load())
            {
                // rel_series later fills the Restrictions column, and restrict fills TermsofUse.
                relatedSeries = eiSeries.EntityForLoading.GetColumn("rel_series").ToString();
                restrictions = eiSeries.EntityForLoading.GetColumn("restrict").ToString();
            }

            // load FileUnit
            string container;
            string fileUnit;
            string fileUnitMemoValue = entityRow["fileunit_nbr"].ToString().Trim();
            // Splits at the first dot: "12.3" gives container "12" and file unit "3", "12.3.4"
            // gives "12" and "3.4", and "12" gives "12" and an empty file unit.
            int dotPosition = fileUnitMemoValue.IndexOf(".");
            if (dotPosition != -1)
            {
                container = fileUnitMemoValue.Substring(0, dotPosition);
                fileUnit = fileUnitMemoValue.Substring(dotPosition + 1);
            }
            else
            {
                container = fileUnitMemoValue;
                fileUnit = "";
            }


            // get item
            string item = "";
            // Only biblio rows carry an item number; the table name is compared without regard to
            // case.
            if (entityRow.Table.TableName.ToLower() == "biblio")
            {
                item = entityRow["biblio_nbr"].ToString().Trim();
            }

            DataRow locationDataRow;
            // A fileunit row with no dot is the container record itself, so its own location is
            // used. Otherwise the container's fileunit record is queried by group, series and
            // container number, falling back to the source row when none is found.
            if (entityRow.Table.TableName.ToLower() == "fileunit" && RedString.Empty(fileUnit))
            {
                locationDataRow = entityRow;
            }
            else
            {
                EntitiesInfo eiFileUnit = EntitiesInfoFactory.CreateEntitiesInfo("fileunit");
                eiFileUnit.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                eiFileUnit.EntityForLoading.Query.AddResultColumn("location");
                wpSeries = EntityTools.GetEntityWhereParameter(eiFileUnit.EntityForLoading, "group_nbr");
                wpSeries.Value = entityRow["group_nbr"].ToString();
                wpSeries.Operator = WhereParameter.Operand.Equal;
                wpSeries = EntityTools.GetEntityWhereParameter(eiFileUnit.EntityForLoading, "series_nbr");
                wpSeries.Value = entityRow["series_nbr"].ToString();
                wpSeries.Operator = WhereParameter.Operand.Equal;
                wpSeries = EntityTools.GetEntityWhereParameter(eiFileUnit.EntityForLoading, "fileunit_nbr");
                wpSeries.Value = container;
                wpSeries.Operator = WhereParameter.Operand.Equal;
                if (eiFileUnit.EntityForLoading.Query.Load())
                {
                    locationDataRow = eiFileUnit.EntityForLoading.GetCurrentDataRow();
                }
                else
                {
                    locationDataRow = entityRow;
                }
            }

            // Subfield 0 of the location memo becomes Location, and subfield 1 becomes
            // ShelfDrawer.
            string location = FormattedMemoTools.GetSubFieldValue(locationDataRow["location"].ToString(), 0);
            string shelfDrawer = FormattedMemoTools.GetSubFieldValue(locationDataRow["location"].ToString(), 1);

            // Selects checkouts of this record in this table that have a checkout date and status
            // "O"; ordering by date descending with Top 1 keeps only the newest.
            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
            checkoutData.Where.RelatedRecord_id.Value = (int)entityRow["record_id"];
            checkoutData.Where.RelatedRecord_id.Operator = WhereParameter.Operand.Equal;
            checkoutData.Where.TableName.Value = entityRow.Table.TableName;
            checkoutData.Where.TableName.Operator = WhereParameter.Operand.Equal;
			
			bool SpecificPatron = false;
            // The patron filter applies only when the parameter exists, holds a string and that
            // string is not empty; any other value lists checkouts for every patron.
            if (report.Parameters["parameterPatronNumber"] != null)
            {
                if (report.Parameters["parameterPatronNumber"].Value is string)
                {
                    if (!RedString.Empty((string)report.Parameters["parameterPatronNumber"].Value))
                    {
                        checkoutData.Where.Patron_nbr.Value = report.Parameters["parameterPatronNumber"].Value;
                        checkoutData.Where.Patron_nbr.Operator = WhereParameter.Operand.Equal;
						SpecificPatron = true;
                    }
                }
            }
            checkoutData.Where.CheckoutDate.Operator = WhereParameter.Operand.IsNotNull;
            checkoutData.Where.Status.Value = "O"; 
            checkoutData.Where.Status.Operator = WhereParameter.Operand.Equal;
            checkoutData.Query.AddOrderBy("CheckoutDate", WhereParameter.Dir.DESC);
            checkoutData.Query.Top = 1;
            DataRowView dataRowView = null;
            // There are three outcomes. A checkout found gives a row with checkout details. None
            // found without a patron filter gives a row with empty checkout columns. None found
            // for a specific patron adds no row, so the slip lists only that patron's items.
            if (checkoutData.Query.Load())
            {
                dataRowView = ReportData.DefaultView.AddNew();
                dataRowView["CheckoutID"] = checkoutData.Record_id;
				dataRowView["CheckoutLocation"] = checkoutData.s_Location;
				dataRowView["CheckoutDate"] = checkoutData.CheckoutDate;
				dataRowView["PatronNumber"] = checkoutData.s_Patron_nbr;
            }
			else if (!SpecificPatron)
			{
			    dataRowView = ReportData.DefaultView.AddNew();
			}
            if (dataRowView != null)
            {
                dataRowView["Container"] = container;
                dataRowView["FileUnit"] = fileUnit;
                dataRowView["Item"] = item;
				dataRowView["Group_Nbr"] = entityRow["group_nbr"].ToString();
                dataRowView["Series_Nbr"] = entityRow["series_nbr"].ToString();
                dataRowView["Title"] = entityRow["title"].ToString();
                dataRowView["Description"] = entityRow["edition"].ToString();
                dataRowView["Restrictions"] = relatedSeries;
                dataRowView["TermsofUse"] = restrictions;
                dataRowView["Location"] = location;
                dataRowView["ShelfDrawer"] = shelfDrawer;

                // Commits the row started by AddNew into ReportData.
                dataRowView.EndEdit();
            }
        }

    }
}
