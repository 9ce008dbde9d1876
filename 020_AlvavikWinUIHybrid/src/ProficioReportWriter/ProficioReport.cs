/*
 * Base report class that ties a stored report layout to a data set. EditReport and RunReport first
 * call UpdateDataSet, which collects ProficioTableRelationship components from the report's bands.
 * It passes them to UpdateDataSetRelationships, where each related table is queried and joined to
 * the first table with a DataRelation. LoadReportCode reads the layout XML from
 * ProficioReportsData, optionally creating a record, and LoadXtraReport builds the report from it
 * before the preview. Parameter changes, raised from BeforePrint or the designer's parameter
 * submit, go through HandleParameterChange, which rebuilds relationships with parametersChanged
 * true; subclasses hook in through the virtual methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Security.Principal;

using MyGeneration.dOOdads;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.SystemFramework;

using Alvavik.WinUIHybrid.Forms;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class ProficioReport : IProficioReport
	{
        
        private string reportName;

		/// <summary>
		/// The data set the report binds to; UpdateDataSet disposes it when a different one is
		/// passed in.
		/// </summary>
		protected DataSet dataSet;	

		private string tableName;

		private string reportCode;

		protected XtraReport xtraReport;

        private ProficioReportsData proficioReportsData;

        /// <summary>
        /// Filled by UpdateDataSet from the report's components; it is replaced only when a scan
        /// finds at least one, so a later report with none keeps the previous array.
        /// </summary>
        protected ProficioTableRelationship[] tableRelationships = null;


        /// <summary>
        /// Becomes true only at the end of LoadData, after UpdateDataSet and AfterLoadData have
        /// run.
        /// </summary>
        protected bool dataLoaded = false;

        /// <summary>
        /// Static, so shared by every report instance: true while data and layout are prepared,
        /// false once the designer or preview is about to show.
        /// </summary>
        public static bool PreparingReport = false;

        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        public DataSet DataSetInstance
        {
            get { return dataSet; }
            set { dataSet = value; }
        }


        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }


        public string ReportCode
        {
            get { return reportCode; }
            set { reportCode = value; }
        }


        public DevExpress.XtraReports.UI.XtraReport XtraReport
        {
            get { return xtraReport; }
            set { xtraReport = value; }
        }

        public ProficioReportsData ProficioReportsDataInstance
        {
            get { return proficioReportsData; }
        }

        protected string possibleProficioRelationshipName = "proficioTableRelationship1";
        
        /// <summary>
        /// reportName and tableName are trimmed, so neither may be null.
        /// </summary>
        public ProficioReport(string reportName, DataSet dataSet, string tableName)
        {
            this.reportName = reportName.Trim();
            this.dataSet = dataSet;
            this.tableName = tableName.Trim();
        }

        /// <summary>
        /// Order matters: the form supplies the data set, UpdateDataSet binds it, the AfterLoadData
        /// hook runs, and only then is dataLoaded set.
        /// </summary>
        public virtual void LoadData(FormProficioReports form, ProficioReportDataTypes reportDataType)
        {
            PreparingReport = true;
            UpdateDataSet(xtraReport, form.SetData(reportDataType));
            AfterLoadData(form, reportDataType);
            dataLoaded = true;
        }

        public virtual void AfterLoadData(FormProficioReports form, ProficioReportDataTypes reportDataType)
        {
        }

        /// <summary>
        /// This method is used to Update the dataSet after Parameters are changed.
        /// </summary>
        public static void UpdateDataSet(XtraReport report)
        {
            // Works on whichever report the form currently holds, with the form's data set;
            // nothing happens when there is none.
            if (FormProficioReports.proficioReport != null)
            {
                FormProficioReports.proficioReport.UpdateDataSet(report, FormProficioReports.dataSet);
            }
        }

        public virtual void UpdateDataSet(XtraReport report, DataSet dataSet)
        {
            // A new data set instance replaces the old one, which is disposed first; passing the
            // same instance keeps it.
            if (dataSet != this.dataSet)
            {
                if (this.dataSet != null)
                {
                    RemoveDataSet();
                }
                this.dataSet = dataSet;
            }

            if (report != null)
            {
                ArrayList tableRelationshipList = new ArrayList(); // this array is for catching all the ProficioTableRelationship that is defined in the report.                
                // Relationship components can sit in any band; each is collected once even if
                // several bands list it.
                foreach (Band band in report.Bands)
                {
                    if (band.Container != null)
                    {
                        foreach (Object obj in band.Container.Components)
                        {
                            if (obj is ProficioTableRelationship && !tableRelationshipList.Contains(obj))
                            {
                                tableRelationshipList.Add(obj);
                            }
                        }
                    }
                }
                if (tableRelationshipList.Count > 0)
                {
                    tableRelationships = (ProficioTableRelationship[])tableRelationshipList.ToArray(typeof(ProficioTableRelationship));
                }

                // parametersChanged is false here, so relations already in the data set are kept
                // and only missing ones are built.
                UpdateDataSetRelationships(report, dataSet, false);
            }
        }


        /// <summary>
        /// Disposes the current data set and clears the field; UpdateDataSet assigns the new one
        /// right after.
        /// </summary>
        protected virtual void RemoveDataSet()
        {
            if (dataSet != null)
            {
                dataSet.Dispose();
            }
            dataSet = null;
        }


        public virtual void UpdateDataSetRelationships(XtraReport report, DataSet dataSet, bool parametersChanged)
        {   
            // this code is for when we have defined subreport or relationship in the report template.
            if (tableRelationships != null)
            {
                foreach (ProficioTableRelationship relationship in tableRelationships)
                {
                    // On a parameter change an existing relation is dropped together with its
                    // related table, after that table's constraints are cleared, so the condition
                    // below rebuilds it from a fresh query.
                    if (parametersChanged && dataSet.Relations.Contains(relationship.Name))
                    {
                        string relatedTableName = relationship.RelatedTable.ToString().Trim();
                        dataSet.Relations.Remove(relationship.Name);
                        dataSet.Tables[relatedTableName].Constraints.Clear();
                        dataSet.Tables.Remove(relatedTableName);
                    }

                    // A relation is built only if it is absent and fully configured: the related
                    // table is defined and both field names are set.
                    if (!dataSet.Relations.Contains(relationship.Name) &&
                        relationship.RelatedTable != ProficioTableRelationship.SortedTableNames.Undefined &&
                        relationship.TargetFieldName != null &&
                        relationship.RelatorFieldName != null)
                    {
                        string relatedTableName = relationship.RelatedTable.ToString().Trim();
                        // Field names may carry a prefix before a colon, and the text after the
                        // first colon is used: "biblio:record_id" gives "record_id". A name with
                        // no colon is kept whole, since IndexOf returns -1 and the substring
                        // starts at 0.
                        string targetFieldName = relationship.TargetFieldName.Substring(relationship.TargetFieldName.IndexOf(":") + 1);
                        string relatorFieldName = relationship.RelatorFieldName.Substring(relationship.RelatorFieldName.IndexOf(":") + 1);

                        DataTable relatedDataTable;

                        // Any related table whose name contains "multrel", in any case, is loaded
                        // as supplemental data created for this report's own table name. It is
                        // filtered by record id and the relationship's type number.
                        if (relatedTableName.ToLower().IndexOf("multrel") > -1)
                        {
                            _multrel multrel = (_multrel)SupplementalDataFactory.Create(this.TableName, FormProficioReports.dataDirectoryInfo);
                            multrel.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                            // The in-clause template's <columns> placeholder is replaced by the
                            // relator field name to form the IN value.
                            multrel.Where.Record_id.Value = FormProficioReports.relatedTableFieldInClauseTemplate.Replace("<columns>", relatorFieldName);
                            multrel.Where.Record_id.Operator = WhereParameter.Operand.In;
                            multrel.Where.Type_nbr.Value = relationship.SupplementalTypeNumber;
                            multrel.Where.Type_nbr.Operator = WhereParameter.Operand.Equal;
                            if (!RedString.Empty(relationship.RelatedTableOrderByColumn))
                            {
                                string orderByColumnName = relationship.RelatedTableOrderByColumn.Substring(relationship.RelatedTableOrderByColumn.IndexOf(":") + 1);
                                multrel.Query.AddOrderBy(orderByColumnName, relationship.RelatedTableOrderByDirection);
                            }
                            else
                            {
                                // Without a configured order the newest rows come first, by
                                // dte_fld1 and then updatetime, both descending.
                                multrel.Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
                                multrel.Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);
                            }

                            // Subclasses may add conditions or ordering here before the query
                            // runs.
                            CustomizeRelatedTableQuery(report, relationship, multrel);

                            multrel.Query.Load();
                            relatedDataTable = multrel.DefaultView.Table;

                            // Hides main-table rows that have no matching supplemental row; an
                            // empty in-clause becomes -1, so the filter expression never reads
                            // "record_id in ()".
                            if (relationship.OnlyShowParentRecordIfRelatedRecord && dataSet.Tables[0].DefaultView != null)
                            {
                                string targetInClause = multrel.GetInClause();
                                if (RedString.Empty(targetInClause))
                                {
                                    targetInClause = "-1";
                                }
                                dataSet.Tables[0].DefaultView.RowFilter = string.Format("record_id in ({0})", targetInClause);
                            }
                        }
                        else
                        {
                            EntitiesInfo ei = EntitiesInfoFactory.CreateEntitiesInfo(relatedTableName);

                            // Each related table uses its own connection string, looked up by
                            // table name.
                            ei.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[relatedTableName];

                            WhereParameter wp = EntityTools.GetEntityWhereParameter(ei.EntityForLoading, targetFieldName);
                            wp.Value = FormProficioReports.relatedTableFieldInClauseTemplate.Replace("<columns>", relatorFieldName);
                            // this is for multiple relationship.
                            wp.Operator = WhereParameter.Operand.In;

                            if (!RedString.Empty(relationship.RelatedTableOrderByColumn))
                            {
                                string orderByColumnName = relationship.RelatedTableOrderByColumn.Substring(relationship.RelatedTableOrderByColumn.IndexOf(":") + 1);
                                ei.EntityForLoading.Query.AddOrderBy(orderByColumnName, relationship.RelatedTableOrderByDirection);
                            }

                            CustomizeRelatedTableQuery(report, relationship, ei.EntityForLoading);

                            ei.EntityForLoading.Query.Load();
                            relatedDataTable = ei.EntityForLoading.DefaultView.Table;
                        }
						
                        // The relation is added only when both columns exist; otherwise the loaded
                        // table is not added and, with no relation in place, the next call queries
                        // it again.
                        DataColumn relatorColumn = dataSet.Tables[0].Columns[relatorFieldName];
                        DataColumn targetColumn = relatedDataTable.Columns[targetFieldName];
                        if (relatorColumn != null && targetColumn != null)
                        {
                            dataSet.Tables.Add(relatedDataTable);
                            DataRelation relation = new DataRelation(relationship.Name, relatorColumn, targetColumn);
                            dataSet.Relations.Add(relation);
                        }
                    }
                }
            }

            // Runs on every call, with or without relationships.
            AfterUpdateDataSetRelationships();
        }

        protected virtual void AfterUpdateDataSetRelationships()
        {
        }

        protected virtual void CustomizeRelatedTableQuery(XtraReport report, ProficioTableRelationship relationship, BusinessEntity entity)
        {
        }

        /// <summary>
        /// Loads the data and the stored layout, adding an empty record if none exists, opens the
        /// designer, and saves only the code it returns.
        /// </summary>
        public virtual void EditReport()
        {
            PreparingReport = true;
            UpdateDataSet(xtraReport, dataSet);
            LoadReportCode(true);
            string newCode = ShowDesignForm();
            if (newCode != null)
            {
                reportCode = newCode;
                // Writes to the first row held by proficioReportsData.
                proficioReportsData.DefaultView[0]["ReportXML"] = reportCode;
                proficioReportsData.Save();
            }
        }

        private string ShowDesignForm()
        {
            CustomDesignForm form = new CustomDesignForm(HandleSaveReport, proficioReportsData);
            form.LoadReport(reportCode, dataSet, tableName, null);
            xtraReport = form.xtraReport;

            //// run report one more time, for some reason top margin is not reset the first time.
            form = new CustomDesignForm(HandleSaveReport, proficioReportsData);
            form.LoadReport(reportCode, dataSet, tableName, null);
            xtraReport = form.xtraReport;

            PreparingReport = false;
            // The handler is attached to the second form's report, the one shown; submitting
            // parameters there rebuilds relationships through HandleParameterChange.
            xtraReport.ParametersRequestSubmit += new System.EventHandler<ParametersRequestEventArgs>(xtraReport_ParametersRequestSubmit);
            form.WindowState = FormWindowState.Maximized;
            form.ShowDialog();
            // Returns the new code only if the layout changed and the user confirms saving;
            // otherwise it returns null and EditReport saves nothing.
            if (form.ReportChanged)
            {
                if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                {
                    return form.ReportCode;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Save callback handed to the designer: saveReportParams is the ProficioReportsData given
        /// to its constructor. The code is stored in its first row at once, separately from the
        /// save in EditReport.
        /// </summary>
        private void HandleSaveReport(string newReportCode, Object saveReportParams)
        {
            reportCode = newReportCode;
            ProficioReportsData reportData = (ProficioReportsData)saveReportParams;
            reportData.DefaultView[0]["ReportXML"] = reportCode;
            reportData.Save();
        }

        // this method is for runtime preview of changes(after save) in Technician Edit Mode.
        private void xtraReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
        {
            HandleParameterChange((XtraReport)sender);
        }

        public virtual void BeforeRunReport()
        {
        }

        protected virtual void ReloadReportCode()
        {
            // Clearing reportCode makes LoadReportCode query the store again instead of keeping
            // the cached code.
            xtraReport = null;
            reportCode = null;
            LoadReportCode(false);
        }


        /// <summary>
        /// Queries only while ReportCode is empty, so an already loaded code is kept, and the first
        /// record matching name and table wins. With addIfNotFound, a new record is saved with
        /// default settings and empty ReportXML.
        /// </summary>
        protected virtual void LoadReportCode(bool addIfNotFound)
        {
            if (RedString.Empty(ReportCode))
            {
                reportCode = "";
                proficioReportsData = new ProficioReportsData();
                proficioReportsData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                proficioReportsData.LoadReport(reportName, tableName);
                if (proficioReportsData.DefaultView.Count > 0)
                {
					reportCode = proficioReportsData.DefaultView[0]["ReportXML"].ToString();
                }
                else if (addIfNotFound)
                {
                    DataRow dataRow = proficioReportsData.DefaultView.Table.NewRow();
					
					dataRow["CustomizationType"] = CustomizationType.NonCustom.ToString();
					dataRow["CollectionStyles"] = ECollectionStyle.All.ToString();
					dataRow["CustomCollectionSubStyles"] = CustomCollectionSubStyles.UndefinedText;
					dataRow["TableViewName"] = tableName;
					dataRow["ReportName"] = reportName;
					dataRow["ViewScope"] = RecordSetViewScope.All.ToString();
					dataRow["Description"] =  "";
					// Assumes the current identity is a GenericIdentity; any other identity type
					// makes this cast throw InvalidCastException.
					dataRow["LastModifiedBy"] = ((GenericIdentity)RedSecurity.CurrentIdentity).Name;
					dataRow["LastModifiedDate"] = DateTime.Now;
					dataRow["Creator"] = ((GenericIdentity)RedSecurity.CurrentIdentity).Name;
					dataRow["CreatedDate"] = DateTime.Now;
					dataRow["ReportXML"] = reportCode;

                    proficioReportsData.DefaultView.Table.Rows.Add(dataRow);
                    proficioReportsData.Save();
                }
            }
        }


        protected virtual void LoadXtraReport()
        {
            // The layout is loaded twice. A designer form loads it first so the static
            // UpdateDataSet can scan its relationships and build related tables; then a fresh
            // XtraReport bound to the data set loads it.
            if (!RedString.Empty(reportCode))
            {
                CustomDesignForm form = new CustomDesignForm(null, null);
                form.LoadReport(reportCode, dataSet, tableName, null);
                UpdateDataSet(form.xtraReport);

                xtraReport = new XtraReport();
                xtraReport.LoadLayout(RedString.GetStream(reportCode));
                xtraReport.DataSource = dataSet;
                // Layouts without a data member fall back to the report's table name.
                if (RedString.Empty(xtraReport.DataMember))
                {
                    xtraReport.DataMember = tableName;
                }
            }
        }


        public virtual void RunReport()
        {
            PreparingReport = true;
            UpdateDataSet(xtraReport, dataSet);
            LoadReportCode(false);
            // Without stored layout code the report does not run and nothing is shown.
            if (RedString.Empty(reportCode))
            {
                return;
            }

            LoadXtraReport();
            if (xtraReport == null)
            {
                return;
            }

            PrintingSystem printingSystem = new PrintingSystem();

            // BeforePrint reruns HandleParameterChange for each print pass, so current parameter
            // values reach the data.
            xtraReport.BeforePrint += new PrintEventHandler(this.xtraReport_BeforePrint);

            InitializeReportParameters();
            
            PreparingReport = false;
            xtraReport.ShowPreviewDialog();

            // After the modal preview closes, the printing system and report are disposed and the
            // property is cleared, so the next run builds a new report.
            printingSystem.Dispose();
            xtraReport.Dispose();
            this.XtraReport = null;
        }


        protected virtual void InitializeReportParameters()
        {
        }


        protected virtual void xtraReport_BeforePrint(object sender, PrintEventArgs e)
        {
            HandleParameterChange((XtraReport)sender);
        }

        private void HandleParameterChange(XtraReport report)
        {
            // make sure dataset info is current with parameter - switch may have changed
            report.DataSource = null;
            // While the report is detached, relations and tables tied to parameters are dropped
            // and rebuilt, and overrides can rebuild their own tables; then the report is bound to
            // the same data set again.
            UpdateDataSetRelationships(report, dataSet, true);
            report.DataSource = dataSet;
        }
	}
}
