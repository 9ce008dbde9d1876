/*
 * A DevExpress subreport control that, when printing, loads a saved layout for the chosen related
 * table and fills it with rows queried using key values from the parent report's current row.
 * Setting a relator field rebinds RelatedKeyValue1 to the parent dataset, so each time the binding
 * pushes a non-empty value into that setter, the cached report is dropped and LoadReport builds it
 * again for the new row. Field names are kept with a prefix ending in a colon, and only the text
 * after the first colon is used as a column name. The control shares state with
 * FormProficioReports through its static dataSet, dataDirectoryInfo and RelatedTable members.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [TypeConverter(typeof(PropertySorter)),
    DXDisplayName(null, "", "", "Proficio Sub Report")]
    public class ProficioSubReport : XRSubreport, IControlProvidingRelatedTable
    {
        #region Enum SortedTableNames
        /// <summary>
        /// Each member's ToString() text is the key passed to the report lookup, the entity factory
        /// and the connection-string table, so renaming a member changes what gets loaded.
        /// Undefined (0) stops LoadReport from building anything.
        /// </summary>
        public enum SortedTableNames
        {
            Undefined = 0,
            Access,
            AipAcc,
            AipCat,
            AipCinv,
            AipCntl,
            AipSamp,
            Answer,
            Arcobjects,
            Artifact,
            Artist,
            Authorities,
            Base1996,
            Biblio,
            BELTALORYear,
            Conserv,
            Context,
            Cover,
            Deac,
            Exhibt,
            Facility,
            FileUnit,
            Gena,
            Genb,
            Group,
            Library,
            Maint,
            Marcxref,
            Marcfmt,
            Mstrcxt,
            Multrel,
            Nagpra,
            Oloant,
            Oloanf,
            Objects,
            Patron,
            Projfile,
            Question,
            Restrict,
            Series,
            Site,
            Tblfile,
            Users,
            UserSecurity,
            MultrelBiblio,
            MultrelFileUnit,
            MultrelGroup,
            MultrelSeries,
            MultrelArtifact,
            MultrelContext,
            MultrelArcObjects,
            MultrelMasterContext
        }
        #endregion Enum SortedTableNames

        #region variables
        /// <summary>
        /// Defaults to Undefined, which keeps LoadReport idle until a table is picked.
        /// </summary>
        private SortedTableNames _relatedTable;
        private string _reportName;
        private string _relatorFieldName1;
        private string _relatorFieldName2;
        private string _relatorFieldName3;
        private string _targetFieldName1;
        private string _targetFieldName2;
        private string _targetFieldName3;
        private string _ignoredFieldName1;
        private string _ignoredFieldName2;
        private string _sqlCommand;
        /// <summary>
        /// Cached built subreport. LoadReport only builds when this is null, and it is set back to
        /// null when a query returns no rows or a new key value arrives.
        /// </summary>
        private XtraReport _report;

        /// <summary>
        /// Starts with an empty handler, so raising the event needs no null check.
        /// </summary>
        public event EventHandler RelatedTableNameChanged = delegate { };
        #endregion variables

        /// <summary>
        /// Raises the change event on behalf of callers that hold the control only through the
        /// interface.
        /// </summary>
        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            RelatedTableNameChanged(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Exposes the enum name, so Undefined is reported as the text "Undefined".
        /// </summary>
        string IControlProvidingRelatedTable.RelatedTableName
        {
            get { return _relatedTable.ToString(); }
        }

        /// <summary>
        /// Only the table name is supplied through the interface; this member and Relationship both
        /// return null.
        /// </summary>
        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get { return null; }
        }

        Relationship IControlProvidingRelatedTable.Relationship
        {
            get { return null; }
        }

        private void Rebind()
        {
            // Clearing first means each call leaves at most one binding, and that binding is on
            // RelatedKeyValue1.
            this.DataBindings.Clear();
            if (!string.IsNullOrEmpty(_relatorFieldName1))
            {
                // Drops the prefix up to the first colon, so "Table:field" gives "field". With no
                // colon, IndexOf returns -1, the start becomes 0 and the whole name is kept.
                string temp = _relatorFieldName1.Substring(_relatorFieldName1.IndexOf(":") + 1); //the field name. dataset.table[0] instead of this.table).
                // Binding to the parent's first table view makes a change of current row push that
                // column's value into the RelatedKeyValue1 setter, which triggers a reload. Only
                // relator 1 is bound here, even though the setters for relators 2 and 3 also call
                // Rebind.
                this.DataBindings.Add("RelatedKeyValue1", FormProficioReports.dataSet.Tables[0].DefaultView, temp);
            }
        }

        private void LoadReport()
        {
            // Skipped in the designer, when a report is already cached, when no table is chosen,
            // or when no report name is set; in those cases control falls through to the
            // ReportSource assignment.
            if (!DesignMode && ReferenceEquals(_report, null) && _relatedTable != SortedTableNames.Undefined && !string.IsNullOrEmpty(_reportName))
            {
                // get the layout xml
                string detailReportXML = "";
                ProficioReportsData pr = new ProficioReportsData();
                pr.ConnectionString = ConnectionStringTools.DbfConnectionString;
                // Reports are looked up by both name and table, so the same name under another
                // table is a different report.
                pr.LoadReport(_reportName, _relatedTable.ToString());
                if (pr.DefaultView.Count > 0)
                {
                    // Takes the layout from the first matching row only; if nothing matches, the
                    // layout text stays empty.
                    detailReportXML = pr.DefaultView[0]["ReportXML"].ToString();
                }

                // create the datasource
                _report = new XtraReport();
                // The layout text is turned into a stream because LoadLayout reads from a stream.
                _report.LoadLayout(detailReportXML.GetStream());
                DataSet dataSet = new DataSet();

                // The entity and its connection string are both chosen by the same table-name key.
                EntitiesInfo entityInfo = EntitiesInfoFactory.CreateEntitiesInfo(_relatedTable.ToString());
                entityInfo.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[_relatedTable.ToString()];
                string relatorValue1 = "";
                string relatorValue2 = "";
                string relatorValue3 = "";

                if (!string.IsNullOrEmpty(_relatorFieldName1))
                {
                    // Reads the relator value from the parent report's current row rather than
                    // from the bound value, using the column name after the colon.
                    relatorValue1 = ((System.Data.DataRowView)this.Report.GetCurrentRow()).Row[_relatorFieldName1.Substring(_relatorFieldName1.IndexOf(":") + 1)].ToString();
                }
                if (!string.IsNullOrEmpty(_relatorFieldName2))
                {
                    relatorValue2 = ((System.Data.DataRowView)this.Report.GetCurrentRow()).Row[_relatorFieldName2.Substring(_relatorFieldName2.IndexOf(":") + 1)].ToString();
                }
                if (!string.IsNullOrEmpty(_relatorFieldName3))
                {
                    relatorValue3 = ((System.Data.DataRowView)this.Report.GetCurrentRow()).Row[_relatorFieldName3.Substring(_relatorFieldName3.IndexOf(":") + 1)].ToString();
                }

                if (!string.IsNullOrEmpty(relatorValue1))
                {
                    // If no target field is set, the relator name is reused, which assumes both
                    // tables use the same column name.
                    string target = string.IsNullOrEmpty(_targetFieldName1) ? _relatorFieldName1 : _targetFieldName1;
                    // Adds an equality condition on the entity's loading query; these conditions
                    // must all be set before Query.Load runs.
                    WhereParameter workingParm1 = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, target.Substring(target.IndexOf(":") + 1));
                    workingParm1.Value = relatorValue1;
                    workingParm1.Operator = WhereParameter.Operand.Equal;
                }
                if (!string.IsNullOrEmpty(relatorValue2))
                {
                    string target = string.IsNullOrEmpty(_targetFieldName2) ? _relatorFieldName2 : _targetFieldName2;
                    WhereParameter workingParm2 = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, target.Substring(target.IndexOf(":") + 1));
                    workingParm2.Value = relatorValue2;
                    workingParm2.Operator = WhereParameter.Operand.Equal;
                }
                if (!string.IsNullOrEmpty(relatorValue3))
                {
                    string target = string.IsNullOrEmpty(_targetFieldName3) ? _relatorFieldName3 : _targetFieldName3;
                    WhereParameter workingParm3 = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, target.Substring(target.IndexOf(":") + 1));
                    workingParm3.Value = relatorValue3;
                    workingParm3.Operator = WhereParameter.Operand.Equal;
                }

                // Specify any additional criteria
                if (!string.IsNullOrEmpty(_ignoredFieldName1))
                {
                    // Each named ignored field adds an equality test against an empty string, so
                    // the query keeps only rows where that field is empty.
                    WhereParameter workingParm3 = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, _ignoredFieldName1.Substring(_ignoredFieldName1.IndexOf(":") + 1));
                    workingParm3.Value = "";
                    workingParm3.Operator = WhereParameter.Operand.Equal;
                }
                if (!string.IsNullOrEmpty(_ignoredFieldName2))
                {
                    WhereParameter workingParm3 = EntityTools.GetEntityWhereParameter(entityInfo.EntityForLoading, _ignoredFieldName2.Substring(_ignoredFieldName2.IndexOf(":") + 1));
                    workingParm3.Value = "";
                    workingParm3.Operator = WhereParameter.Operand.Equal;
                }
                // Runs the query with every where parameter set above; changes to parameters after
                // this line would not affect the loaded rows.
                entityInfo.EntityForLoading.Query.Load();

                // apply the appropriate filter
                string filter = "";
                // The special command is matched case-insensitively through ToLower. It only acts
                // when the entity is Group; for any other table it adds no filter and runs no SQL.
                if (_sqlCommand != null && _sqlCommand.ToLower() == "{withfileunits}")
                {
                    if (entityInfo.EntityTableName == EntityTableNames.Group)
                    {
                        // Adds a marker column to the loaded group table, which is then filled in
                        // for each row.
                        entityInfo.EntityForLoading.DefaultView.Table.Columns.Add("Include");
                        foreach (DataRow dr in entityInfo.EntityForLoading.DefaultView.Table.Rows)
                        {
                            FileUnitData fileUnit = new FileUnitData();
                            fileUnit.ConnectionString = entityInfo.ConnectionString;
                            // For each group row, this checks whether any file unit has the same
                            // group number.
                            fileUnit.Where.Group_nbr.Value = dr["group_nbr"].ToString();
                            fileUnit.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                            // It also requires a series number that starts with the group's
                            // trimmed series, using a LIKE prefix: a series of "12 " becomes the
                            // pattern "12%".
                            fileUnit.Where.Series_nbr.Value = dr["series_nbr"].ToString().Trim() + "%";
                            fileUnit.Where.Series_nbr.Operator = WhereParameter.Operand.Like;
                            fileUnit.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
                            fileUnit.Query.Load();
                            if (fileUnit.DefaultView.Count > 0)
                            {
                                // Any matching file unit marks the group for inclusion.
                                dr["Include"] = "YES";
                            }
                            else
                            {
                                dr["Include"] = "NO";
                            }
                        }
                        // The filter is applied to the view after the table is added to the
                        // DataSet, so groups without file units are hidden rather than removed.
                        filter = @"Include = 'YES'";
                    }
                }
                else if (_sqlCommand != null && _sqlCommand != string.Empty)
                {
                    // Any other non-empty command is run through LoadFromSql after the where-based
                    // load above.
                    entityInfo.EntityForLoading.LoadFromSql(_sqlCommand);
                }
                // The entity's table becomes the subreport's only table, which is why the
                // row-count check below looks at Tables[0].
                dataSet.Tables.Add(entityInfo.EntityForLoading.DefaultView.Table);
                if (filter != string.Empty)
                {
                    // Filter stays empty unless the file-unit branch set it, so other commands
                    // leave the view unfiltered.
                    entityInfo.EntityForLoading.DefaultView.RowFilter = filter;
                }
                // load the sub report
                _report.DataSource = dataSet;

                // if there are no records returned, don't print anything
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    // Clearing the report prints nothing for this row. Because _report is null
                    // again, the next call will query once more.
                    _report = null;
                }
            }

            // Runs even when the guard skipped loading, so ReportSource always reflects the cached
            // report or null.
            ReportSource = _report;
        }
        #region picking properties
        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Related Table"),
        Description("The table this report is run against"),
        PropertyOrder(1),
        DefaultValue(""),
        Bindable(false)]
        public SortedTableNames RelatedTable
        {
            get { return _relatedTable; }
            set
            {
                // In the designer, a table change clears the report name, because names are only
                // valid together with the table they were saved under.
                if (DesignMode)
                    ReportName = "";

                _relatedTable = value;
                // Copies the choice into the form's shared static field, so the form sees the
                // table most recently set on any subreport.
                FormProficioReports.RelatedTable = value.ToString();
            }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Report Name"),
        Description("The name of the report."),
        PropertyOrder(2),
        Editor(typeof(UIReportPickEditor), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }


        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Relator Field Name 1"),
        Description("This is the first field name to use as the key value for the related table."),
        PropertyOrder(3),
        Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string RelatorFieldName1
        {
            get { return _relatorFieldName1; }
            set
            {
                // The field is stored before Rebind because Rebind reads it to pick the bound
                // column.
                _relatorFieldName1 = value;
                Rebind();
            }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Target Field Name 1"),
        Description("This is the first field name in the related table that matches your selection in 'Relator Field Name 1'."),
        PropertyOrder(4),
        Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string TargetFieldName1
        {
            // Optional; LoadReport falls back to RelatorFieldName1 when this is empty.
            get { return _targetFieldName1; }
            set { _targetFieldName1 = value; }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Relator Field Name 2"),
        Description("This is the second field name to use as the key value for the related table."),
        PropertyOrder(5),
        Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string RelatorFieldName2
        {
            get { return _relatorFieldName2; }
            set
            {
                // Rebind only uses relator 1, so this call rebuilds the same single binding.
                _relatorFieldName2 = value;
                Rebind();
            }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Target Field Name 2"),
        Description("This is the second field name in the related table that matches your selection in 'Relator Field Name 2'."),
        PropertyOrder(6),
        Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string TargetFieldName2
        {
            get { return _targetFieldName2; }
            set { _targetFieldName2 = value; }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Relator Field Name 3"),
        Description("This is the third field name to use as the key value for the related table."),
        PropertyOrder(7),
        Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string RelatorFieldName3
        {
            get { return _relatorFieldName3; }
            set
            {
                // As with relator 2, this only rebuilds the relator 1 binding.
                _relatorFieldName3 = value;
                Rebind();
            }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Target Field Name 3"),
        Description("This is the third field name in the related table that matches your selection in 'Relator Field Name 3'."),
        PropertyOrder(8),
        Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string TargetFieldName3
        {
            get { return _targetFieldName3; }
            set { _targetFieldName3 = value; }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Ignored Field Name 1"),
        Description("This is the first field that will be ignored."),
        PropertyOrder(9),
        Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string IgnoredFieldName1
        {
            get { return _ignoredFieldName1; }
            set { _ignoredFieldName1 = value; }
        }

        [Category("Proficio Element: Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Ignored Field Name 2"),
        Description("This is the second field that will be ignored."),
        PropertyOrder(10),
        Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor)),
        DefaultValue(""),
        Bindable(false)]
        public string IgnoredFieldName2
        {
            get { return _ignoredFieldName2; }
            set { _ignoredFieldName2 = value; }
        }

        [Category("Proficio Element: Override Connecting Tables"),
        SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        DisplayName("Override SQL Command"),
        Description("An override sql select statement."),
        PropertyOrder(11),
        DefaultValue(""),
        Bindable(false)]
        public string SQLCommand
        {
            // An empty or null value keeps the where-based load; "{withfileunits}" selects the
            // file-unit filter; any other text is run as SQL.
            get { return _sqlCommand; }
            set { _sqlCommand = value; }
        }
        #endregion picking properties

        #region hidden properties
        [SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        Browsable(false),
        Category("Proficio - Required Fields"),
        Bindable(false),
        DefaultValue("")]
        public string RelatedKeyValue1
        {
            // Always reads as empty; the property serves as a write-only target for the data
            // binding set up in Rebind.
            get { return ""; }
            set
            {
                // Empty values are ignored and the previous subreport is kept. A non-empty value
                // drops the cache so that LoadReport builds the subreport again for the parent's
                // new current row.
                if (!string.IsNullOrEmpty(value))
                {
                    _report = null;
                    LoadReport();
                }
            }
        }

        [SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        Browsable(false),
        Category("Proficio - Required Fields"),
        Bindable(false),
        DefaultValue("")]
        public string RelatedKeyValue2
        {
            // Accepts and discards any value; nothing binds to it in Rebind.
            get { return ""; }
            set
            {
            }
        }

        [SRCategory((DevExpress.XtraReports.Localization.ReportStringId)87),
        Browsable(false),
        Category("Proficio - Required Fields"),
        Bindable(false),
        DefaultValue("")]
        public string RelatedKeyValue3
        {
            // Also discards its value; only RelatedKeyValue1 triggers a reload.
            get { return ""; }
            set
            {
            }
        }
        #endregion hidden properties

    }
}
