/*
 * Builds a usage report. Each parent row in table 0 is a group and series pair. For each pair it
 * queries file-unit and bibliographic records in that range, then loads their checkouts within the
 * report's date range and optional patron. Each checkout becomes one row of a ReportData table,
 * which a relation ties to the parents by group and series numbers. SummarizeReport then hides
 * parents with no usages and fills a single-row ReportStats table with counts.
 * UpdateDataSetRelationships rebuilds ReportData before calling the base class, and RemoveDataSet
 * detaches ReportStats before base teardown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using System.Collections;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class MELNEDORUsages : ProficioReport
    {
        /// <summary>
        /// The presence of this relation in the data set is the sign that ReportData has been
        /// built. Removing it forces a rebuild.
        /// </summary>
        public const string UsagesRelationshipName = "UsagesRelationship";
        /// <summary>
        /// One row per checkout. It is replaced each time the relation is rebuilt.
        /// </summary>
        private DataTable ReportData;

        /// <summary>
        /// Holds exactly one row of counts, which SummarizeReport overwrites at index 0.
        /// </summary>
        private DataTable ReportStats;

        public MELNEDORUsages(string reportName, DataSet dataSet, string tableName) : base(reportName, dataSet, tableName)
        {
            this.possibleProficioRelationshipName = UsagesRelationshipName;
            MyInitialize();
        }

        private void MyInitialize()
        {
            ReportStats = new DataTable("ReportStats");
            ReportStats.Columns.Add("nRptUsages", typeof(int));
            ReportStats.Columns.Add("nRptSeries", typeof(int));
            ReportStats.Columns.Add("nRptPatrons", typeof(int));
            ReportStats.Columns.Add("nRptContainers", typeof(int));
            ReportStats.Columns.Add("nRptFileUnits", typeof(int));
            ReportStats.Columns.Add("nRptItems", typeof(int));
            // Seeds the single row with zeros so DefaultView[0] exists before any summary runs.
            ReportStats.DefaultView.Table.Rows.Add(new object[] { 0, 0, 0, 0, 0, 0 });
        }

        private void CreateReportDataTable()
        {
            ReportData = new DataTable("ReportData");
            // Group_Nbr and Series_Nbr are the child side of the relation. CheckoutID is the sort
            // key that AddReportData uses to find duplicates.
            ReportData.Columns.AddRange(new DataColumn[] { new DataColumn("CheckoutID", typeof(int)), new DataColumn("Group_Nbr", typeof(string)), new DataColumn("Series_Nbr", typeof(string)), new DataColumn("Container", typeof(string)), new DataColumn("FileUnit", typeof(string)), new DataColumn("Item", typeof(string)), new DataColumn("CheckoutDate", typeof(DateTime)), new DataColumn("PatronNumber", typeof(string)) });
        }
        public override void BeforeRunReport()
        {
        }

        private void SummarizeReport()
        {
            try 
	        {	        
                // With no relation yet there is nothing to summarize, so the counts keep their
                // previous values.
                if (this.dataSet.Relations.Count == 0)
                {
                    return;
                }
                // Look for children - if none remove rows from report List
                ArrayList archiveNUmbersList = new ArrayList();
                this.dataSet.Tables[0].DefaultView.RowFilter = "";
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // A parent is kept if it has at least one child row through the first relation
                    // in the set.
                    if (dataRow.GetChildRows(dataSet.Relations[0]).Length > 0)
                    {
                        // If record_id is not an int, the cast throws and the catch below ends the
                        // summary with the statistics unchanged.
                        archiveNUmbersList.Add((int)dataRow["record_id"]);
                    }
                }

                string inClause = RedString.GetInClause(archiveNUmbersList);
                if (RedString.Empty(inClause))
                {
                    // Keeps the filter expression valid when no parent has children, instead of
                    // producing an empty "in ()".
                    inClause = "-1";
                }
                this.dataSet.Tables[0].DefaultView.RowFilter = string.Format("record_id in ({0})", inClause);

                // Updated report statistics
                ArrayList patronList = new ArrayList();
                int nRptUsages = 0;
                // Counts parents still visible after the filter. For example, 5 parents of which 3
                // have checkouts gives 3.
                int nRptSeries = this.dataSet.Tables[0].DefaultView.Count;
                int nRptPatrons = 0;
                int nRptContainers = 0;
                int nRptFileUnits = 0;
                int nRptItems = 0;
                string nextpatron;
                foreach (DataRowView dataRow in this.ReportData.DefaultView)
                {
                    nRptUsages += 1;
                    // Patrons are compared lowercased and trimmed, so " AB1" and "ab1" count once.
                    // Blank patron numbers are not counted.
                    nextpatron = dataRow["PatronNumber"].ToString().ToLower().Trim();
                    if (!RedString.Empty(nextpatron) && !patronList.Contains(nextpatron))
                    {
                        patronList.Add(nextpatron);
                        nRptPatrons += 1;
                    }
                    // Each usage counts at one level only: as an item if Item is set, otherwise as
                    // a file unit if FileUnit is set, otherwise as a container. For example,
                    // fileunit_nbr "3.7" counts as a file unit and "3" as a container.
                    if (!RedString.Empty(dataRow["Item"].ToString()))
                    {
                        nRptItems += 1;
                    }
                    else if (!RedString.Empty(dataRow["FileUnit"].ToString()))
                    {
                        nRptFileUnits += 1;
                    }
                    else
                    {
                        nRptContainers += 1;
                    }
                }
                this.ReportStats.DefaultView[0]["nRptUsages"] = nRptUsages;
                this.ReportStats.DefaultView[0]["nRptSeries"] = nRptSeries;
                this.ReportStats.DefaultView[0]["nRptPatrons"] = nRptPatrons;
                this.ReportStats.DefaultView[0]["nRptContainers"] = nRptContainers;
                this.ReportStats.DefaultView[0]["nRptFileUnits"] = nRptFileUnits;
                this.ReportStats.DefaultView[0]["nRptItems"] = nRptItems;

	        }
	        catch (Exception)
	        {
	        }
        }

        public override void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            base.UpdateDataSet(report, dataSet);

            // Statistics are only attached and computed once data has been loaded.
            if (!this.dataLoaded)
            {
                return;
            }

            // The name check keeps repeated calls from adding the same table twice.
            if (dataSet != null && dataSet.Tables["ReportStats"] == null)
            {
                dataSet.Tables.Add(this.ReportStats);
            }

            SummarizeReport();
        }

        protected override void RemoveDataSet()
        {
            // Works on the dataSet field, so the stats table leaves the set the report holds
            // before the base class tears it down.
            if (dataSet != null && dataSet.Tables["ReportStats"] != null)
            {
                dataSet.Tables.Remove("ReportStats");
            }
            base.RemoveDataSet();
        }

        protected override void AfterUpdateDataSetRelationships()
        {
            SummarizeReport();
        }

        protected override void InitializeReportParameters()
        {
            // The default range runs from one year before today up to today.
            this.XtraReport.Parameters["parameterStartDate"].Value = DateTime.Today.AddYears(-1);
            this.XtraReport.Parameters["parameterEndDate"].Value = DateTime.Today;
        }

        public override void UpdateDataSetRelationships(XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            const string reportDataTableName = "ReportData";

            // When parameters change, the relation and table are dropped so they are rebuilt with
            // the new filters. Constraints are cleared first because the relation placed a foreign
            // key on ReportData.
            if (parametersChanged && dataSet.Relations.Contains(UsagesRelationshipName))
            {
                dataSet.Relations.Remove(UsagesRelationshipName);
                dataSet.Tables[reportDataTableName].Constraints.Clear();                    
                dataSet.Tables.Remove(reportDataTableName);
            }

            if (!dataSet.Relations.Contains(UsagesRelationshipName))
            {
                CreateReportDataTable();
                dataSet.Tables.Add(this.ReportData);
                // A DataRelation created this way adds a unique constraint on the parent columns,
                // so each group and series pair in table 0 must be unique.
                DataRelation dataRelation = new DataRelation(UsagesRelationshipName, new DataColumn[] { dataSet.Tables[0].Columns["group_nbr"], dataSet.Tables[0].Columns["series_nbr"] }, new DataColumn[] { ReportData.Columns["Group_Nbr"], ReportData.Columns["Series_Nbr"] });
                dataSet.Relations.Add(dataRelation);
                ReportData.Clear();
                // FindRows in AddReportData needs this sort to look up existing checkouts by id.
                ReportData.DefaultView.Sort = "CheckoutID";
                
                ArchiveNumbers archiveNumbers;
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    archiveNumbers = new ArchiveNumbers (dataRow["group_nbr"], dataRow["series_nbr"]);
                    if (archiveNumbers == null)
                    {
                        archiveNumbers = new ArchiveNumbers("", "", "", "");
                    }
                    // Each parent gathers usages from both file units and bibliographic records.
                    LoadReportData("fileunit", archiveNumbers, report, dataSet, parametersChanged);
                    LoadReportData("biblio", archiveNumbers, report, dataSet, parametersChanged);
                }
                // Switches to the display order once loading is done.
                ReportData.DefaultView.Sort = "Group_Nbr,Series_Nbr,CheckoutDate";
            }
            
            base.UpdateDataSetRelationships(report, dataSet, parametersChanged);
        }

        private void LoadReportData(String tableName, ArchiveNumbers parentArchiveNumber, XtraReport report, DataSet dataSet, bool parametersChanged)
        {
            // Limits the module's records to the parent's archive range without fetching children.
            Filter filter = ArchivesCommonTools.GetRangeFilterObject(FormProficioReports.dataDirectoryInfo.GetModuleName(tableName), parentArchiveNumber, FormProficioReports.dataDirectoryInfo, ArchivesChildrenToGet.None);
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[tableName];
            entitiesInfo.AddStandardResultColumns();
            
            filter.ApplyFilter(entitiesInfo);
            
            // Rows are added only when the query loads successfully.
            if (entitiesInfo.EntityForLoading.Query.Load())
            {
                AddReportData(entitiesInfo.EntityForLoading, parentArchiveNumber, report, dataSet, parametersChanged);
            }
        }

        private void AddReportData(MyGeneration.dOOdads.BusinessEntity entity, ArchiveNumbers parentArchiveNumber, XtraReport report, DataSet dataSet, bool parametersChanged)
        {            
            foreach (DataRowView datarow in entity.DefaultView)
            {
                // Only exact, case-sensitive matches on both group and series are used for the
                // current parent.
                if (parentArchiveNumber.GroupNbr == datarow["group_nbr"].ToString() && parentArchiveNumber.SeriesNbr == datarow["series_nbr"].ToString())
                {
                    CheckoutData checkout = new CheckoutData();
                    checkout.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                    // Selects checkouts tied to this record id in this entity's table.
                    checkout.Where.RelatedRecord_id.Value = (int)datarow["record_id"];
                    checkout.Where.RelatedRecord_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    checkout.Where.TableName.Value = entity.MappingName;
                    checkout.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    // The patron filter applies only when the parameter exists, is a string and is
                    // not empty.
                    if (report.Parameters["parameterPatronNumber"] != null && report.Parameters["parameterPatronNumber"].Value is string && !RedString.Empty((string)report.Parameters["parameterPatronNumber"].Value))
                    {
                        checkout.Where.Patron_nbr.Value = report.Parameters["parameterPatronNumber"].Value;
                        checkout.Where.Patron_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    }
                    DateTime dateValue;
                    if (report.Parameters["parameterStartDate"].Value is DateTime && report.Parameters["parameterEndDate"].Value is DateTime)
                    {
                        dateValue = (DateTime)report.Parameters["parameterStartDate"].Value;
                        // Raises dates below the smallest value a SQL Server datetime accepts.
                        if (dateValue < SqlDateTimeMin)
                        {
                            dateValue = SqlDateTimeMin;
                        }
                        checkout.Where.CheckoutDate.BetweenBeginValue = dateValue;
                        dateValue = (DateTime)report.Parameters["parameterEndDate"].Value;
                        if (dateValue < SqlDateTimeMin)
                        {
                            dateValue = SqlDateTimeMin;
                        }
                        // Pushes the end to about 23:58:34 on the end day, so checkouts made
                        // during that day fall inside the range.
                        checkout.Where.CheckoutDate.BetweenEndValue = dateValue.AddDays(0.999);
                        checkout.Where.CheckoutDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    }
                    else
                    {
                        // Without a full date range, any checkout that has a date qualifies.
                        checkout.Where.CheckoutDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull;
                    }
                    checkout.Query.AddOrderBy("CheckoutDate", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    
                    if (checkout.Query.Load())
                    {
                        do
                        {
                            // Skips checkouts already added with the same CheckoutID, so a
                            // checkout reached twice is listed once.
                            if (ReportData.DefaultView.FindRows(checkout.Record_id).Length <= 0)
                            {
                                DataRowView reportRow = ReportData.DefaultView.AddNew();
                                string tempSplitter = datarow["fileunit_nbr"].ToString().Trim();
                                // Splits at the first '.'. For example, "12.4" gives Container
                                // "12" and FileUnit "4", while "12" gives Container "12" and an
                                // empty FileUnit.
                                int commaPos = tempSplitter.IndexOf(".");
                                if (commaPos != -1)
                                {
                                    reportRow["Container"] = tempSplitter.Substring(0, commaPos);
                                    reportRow["FileUnit"] = tempSplitter.Substring(commaPos + 1);
                                }
                                else
                                {
                                    reportRow["Container"] = tempSplitter;
                                    reportRow["FileUnit"] = "";                                   
                                }
                                string item = "";
                                // Only bibliographic rows fill Item, which decides the level
                                // SummarizeReport counts.
                                if (entity.MappingName.ToLower() == "biblio")
                                {
                                    item = datarow["biblio_nbr"].ToString().Trim();
                                }
                                reportRow["Item"] = item;
                                reportRow["Group_Nbr"] = datarow["group_nbr"].ToString();
                                reportRow["Series_Nbr"] = datarow["series_nbr"].ToString();
                                reportRow["CheckoutID"] = checkout.Record_id;
                                reportRow["CheckoutDate"] = checkout.CheckoutDate;
                                reportRow["PatronNumber"] = checkout.s_Patron_nbr;
                                // Commits the new row to ReportData so later FindRows calls see
                                // it.
                                reportRow.EndEdit();
                            }
                        } while (checkout.MoveNext());
                    }
                }
            }
        }

        /// <summary>
        /// The lower bound of the SQL Server datetime type.
        /// </summary>
        private static DateTime SqlDateTimeMin = new DateTime(1753, 1, 1);
    }
}
