/*
 * Prints a formatted memo field from a record in a related table, which is reached from the
 * report's current main row through a chain of table relationships. Setting RelationShip picks the
 * last table in the chain, registers an entity for it with FormProficioReports and calls
 * SetupTable. FieldName names the memo column as a string whose part after the colon is the column
 * name. At print time Rebind binds RelatedKeyValue to the main data view; each write to that
 * property runs LoadRecord, which filters every table in the chain by values from the row before
 * and copies the first matching row's memo text into FieldNameValue. OnReportInitialize first
 * turns the flat four-pair field settings into a Relationship, and GetSubfields reads the memo's
 * subfield labels from data directory metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvavik.SystemFramework;
using System.Drawing.Design;
using System.Data;
using System.ComponentModel.Design;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.BusinessHybrid;
using System.ComponentModel;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using System.Security.Cryptography;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// Adds related-table lookup to the base repeating memo grid by overriding its data sources:
    /// DataView, CurrentRelatedRow and GetSubfields all read from the entity of the last table in
    /// _relationship.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DXDisplayName(null, "", "", "Proficio Related Repeating Formatted Memo Table")]
    [global::System.Drawing.ToolboxBitmap(typeof(ResFinder),
    "Alvavik.WinUIHybrid.ProficioItemList.bmp")]
    public class ProficioRelatedRepeatingFormattedMemoGrid : ProficioRepeatingFormattedMemoGrid, IControlProvidingRelatedTable
    {
        private string _printIfNotFound = "";

        #region IControlProvidingRelatedTable Members
        /// <summary>
        /// Holds the entity for the last related table; LoadRecord replaces it with the one loaded
        /// for the current row, and the explicit interface property returns it unchanged.
        /// </summary>
        private Alvavik.BusinessHybrid.Entities.EntitiesInfo _relatedEntity;
        /// <summary>
        /// Chain of related tables: element 0 is joined to the main table and each later element to
        /// the first row of the one before it. Null or empty means no related table is set.
        /// </summary>
        private Relationship _relationship;
        /// <summary>
        /// Starts as an empty delegate, so raising the event needs no null check even with no
        /// subscribers.
        /// </summary>
        public event EventHandler RelatedTableNameChanged = delegate { };
        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            this.RelatedTableNameChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Setting this takes the related table name from the last RelatedTables element. An empty
        /// name or "undefined" in any case clears FieldName and stops. Otherwise, in the designer
        /// FieldName is cleared, which calls SetupTable through its setter. Outside the designer
        /// FieldName is kept, and SetupTable is called at the end, after the new entity has been
        /// created, given the connection string stored under that table name and registered through
        /// the RelatedEntity setter.
        /// </summary>
        [Category("Proficio Element: Connecting Tables")]
        [DisplayName("Related Table")]
        [Description("Change this value to select the related table to use. ")]
        [Editor(typeof(UIRelatedTableEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyOrder(0)]
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [DefaultValue("")]
        [Bindable(false)]
        public Relationship RelationShip
        {
            get
            {
                return _relationship;
            }

            set
            {
                _relationship = value;
                //Determine the Related Table.
                string strRelatedTable = "";
                if (!ReferenceEquals(_relationship, null) && !ReferenceEquals(_relationship.RelatedTables, null) && _relationship.RelatedTables.Length > 0)
                {
                    strRelatedTable = _relationship.RelatedTables[_relationship.RelatedTables.Length - 1].RelatedTableName.ToString();
                }

                // Clearing FieldName here also runs SetupTable, and
                // FormProficioReports.RelatedTable still receives the empty or "undefined" name.
                if (string.IsNullOrEmpty(strRelatedTable) || strRelatedTable.ToLower() == "undefined")
                {
                    FieldName = "";
                    FormProficioReports.RelatedTable = strRelatedTable;
                    return;
                }

                bool isPerformDesign = false;
                if (DesignMode && strRelatedTable.ToLower() != "undefined")
                {
                    FieldName = "";
                }
                else
                {
                    isPerformDesign = true;
                }

                FormProficioReports.RelatedTable = strRelatedTable;
                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(strRelatedTable);
                _relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[strRelatedTable];
                RelatedEntity = _relatedEntity;

                if (isPerformDesign)
                {
                    SetupTable();
                }
            }
        }

        /// <summary>
        /// Returns the name of the related table - see IControlProvidingRelatedTable.RelatedTableName
        /// </summary>
        string IControlProvidingRelatedTable.RelatedTableName
        {
            get
            {
                // Same derivation as the RelationShip setter: the last table in the chain, or an
                // empty string when there is none.
                string strRelatedTable = string.Empty;
                if (!ReferenceEquals(_relationship, null) && !ReferenceEquals(_relationship.RelatedTables, null) && _relationship.RelatedTables.Length > 0)
                {
                    strRelatedTable = _relationship.RelatedTables[_relationship.RelatedTables.Length - 1].RelatedTableName.ToString();
                }

                return strRelatedTable;
            }
        }

        /// <summary>
        /// The getter returns the entity registered in FormProficioReports.TablesLoaded whose
        /// MasterEntityTableName matches that of _relatedEntity, not _relatedEntity itself. It
        /// returns null when _relatedEntity is null or no loaded table matches. The setter only
        /// registers the value through setEntityTable and leaves _relatedEntity alone.
        /// </summary>
        private EntitiesInfo RelatedEntity
        {
            get
            {
                if (_relatedEntity == null)
                {
                    return null;
                }
                else
                {
                    // Linear search by table name, and the first match wins.
                    for (int x = 0; x < FormProficioReports.TablesLoaded.Count; x++)
                    {
                        if (_relatedEntity.MasterEntityTableName == ((EntitiesInfo)FormProficioReports.TablesLoaded[x]).MasterEntityTableName)
                        {
                            return (EntitiesInfo)FormProficioReports.TablesLoaded[x];
                        }
                    }
                }
                return null;
            }
            set
            {
                FormProficioReports.setEntityTable(value);
            }
        }

        /// <summary>
        /// Returns the EntitiesInfo instance which contains all the data of the related table retrieved at printing time.
        /// </summary>
        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity { get { return _relatedEntity; } }
        Relationship IControlProvidingRelatedTable.Relationship { get { return _relationship; } }
        #endregion

        #region Fields
        /// <summary>
        /// Flat relationship settings: one related table and up to four relator/target pairs.
        /// UpgradeRelatedTables converts them into _relationship when _targetFieldName is
        /// non-empty.
        /// </summary>
        private ProficioRelatedField.SortedTableNames _relatedTable;
        private string _relatorFieldName;
        private string _relatorFieldName2;
        private string _relatorFieldName3;
        private string _relatorFieldName4;
        private string _targetFieldName;
        private string _targetFieldName2;
        private string _targetFieldName3;
        private string _targetFieldName4;
        #endregion

        #region Browsable(false) Properties
        /// <summary>
        /// Returns or sets the related table.
        /// </summary>
        [Browsable(false)]
        public ProficioRelatedField.SortedTableNames RelatedTable
        {
            get { return _relatedTable; }
            set { _relatedTable = value; }
        }

        /// <summary>
        /// Returns or sets the name of the field on the main data table - Answer - which is to be related to another table.  Will be used to load the current row for the main table.
        /// </summary>
        [Browsable(false)]
        public string RelatorFieldName
        {
            get { return _relatorFieldName; }
            set { _relatorFieldName = value; }
        }

        /// <summary>
        /// Returns or sets the name of the related field which will be bound to the RelatorFieldName.  Will be used to load the current related row. The format of this value is NAME:<fieldname>, 
        /// where NAME can be any of FORM, SQL, or whatever is necessary to specify where the <fieldname> resides, and <fieldname> is the field which the relationship will be targeting.
        /// </summary>
        /// <remarks>
        /// Example:
        ///     If you wish to relate the answer.fackey field to a facility.fackey field, pull the facility.fackey field from the SQL datatable (Data is NAME), like this:
        ///         - TargetFieldName = "FACILITY:fackey"
        /// </remarks>
        [Browsable(false)]
        public string TargetFieldName
        {
            get { return _targetFieldName; }
            set { _targetFieldName = value; }
        }
        /// <summary>
        /// Returns or sets the second (optional) Relator field name.
        /// </summary>
        [Browsable(false)]
        public string RelatorFieldName2
        {
            get { return _relatorFieldName2; }
            set { _relatorFieldName2 = value; }
        }

        /// <summary>
        /// Returns or sets the second (optional) Target field name.
        /// </summary>
        [Browsable(false)]
        public string TargetFieldName2
        {
            get { return _targetFieldName2; }
            set { _targetFieldName2 = value; }
        }

        /// <summary>
        /// Returns or sets the third (optional) Relator field name.
        /// </summary>
        [Browsable(false)]
        public string RelatorFieldName3
        {
            get { return _relatorFieldName3; }
            set { _relatorFieldName3 = value; }
        }

        /// <summary>
        /// Returns or sets the third (optional) Target field name.
        /// </summary>
        [Browsable(false)]
        public string TargetFieldName3
        {
            get { return _targetFieldName3; }
            set { _targetFieldName3 = value; }
        }

        /// <summary>
        /// Returns or sets the fourth (optional) Relator field name.
        /// </summary>
        [Browsable(false)]
        public string RelatorFieldName4
        {
            get { return _relatorFieldName4; }
            set { _relatorFieldName4 = value; }
        }

        /// <summary>
        /// Returns or sets the fourth (optional) Target field name.
        /// </summary>
        [Browsable(false)]
        public string TargetFieldName4
        {
            get { return _targetFieldName4; }
            set { _targetFieldName4 = value; }
        }
        #endregion

        #region Designer Visible Properties
        /// <summary>
        /// Returns or sets the optional value to display if no related record is found.
        /// </summary>
        [DisplayName("Print If Not Found")]
        [PropertyOrder(11)]
        [Category("Proficio Element: Connecting Tables")]
        [Description("Provide an optional value to display if there is no related entry.")]
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [DefaultValue("")]
        [Bindable(false)]
        public virtual string PrintIfNotFound
        {
            get
            {
                return _printIfNotFound;
            }
            set
            {
                _printIfNotFound = value;
            }
        }
        #endregion

        #region DevExpress Revised Menu
        /// <summary>
        /// Memo column of the related table, stored as prefix:column; FieldNameIndex, GetSubfields
        /// and LoadRecord use the part after the first colon.
        /// </summary>
        private string _fieldName;
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [DefaultValue("")]
        [Description("The is the field name that you have selected. ")]
        [Editor(typeof(UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))]
        [Bindable(false)]
        [Category("Proficio Element: Field")]
        [DisplayName("Field Name")]
        [PropertyOrder(1)]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                // Every assignment calls SetupTable, including the clearing done by the
                // RelationShip setter.
                _fieldName = value;
                SetupTable();
            }
        }
        #endregion

        #region Browsable(false) Properties: RelatedKey Properties
        /// <summary>
        /// This is used internally for relating back to another table. Should not otherwise be set by the developer.
        /// </summary>
        [Browsable(false)]
        public string RelatedKeyValue
        {
            // The getter always returns null; the property serves as a binding target. Rebind
            // binds it to the main data view, and each write runs LoadRecord for the current main
            // row while the written value itself is ignored.
            get
            {
                return null;
            }
            set
            {
                LoadRecord();
            }
        }

        /// <summary>
        /// This is used internally for relating back to another table.  Should not otherwise be set by the developer.
        /// </summary>
        [Browsable(false)]
        public string RelatedKeyValue2
        {
            // Unlike RelatedKeyValue, writes here do nothing and the getter returns null;
            // RelatedKeyValue3 and RelatedKeyValue4 behave the same, and Rebind binds none of
            // them.
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is used internally for relating back to another table.  Should not otherwise be set by the developer.
        /// </summary>
        [Browsable(false)]
        public string RelatedKeyValue3
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is used internally for relating back to another table.  Should not otherwise be set by the developer.
        /// </summary>
        [Browsable(false)]
        public string RelatedKeyValue4
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        #endregion

        protected override void OnReportInitialize()
        {
            base.OnReportInitialize();
            // Runs after base initialization, so code that reads _relationship afterwards sees the
            // converted chain.
            UpgradeRelatedTables();
        }

        /// <summary>
        /// If there are no existing relationships, no data view is returned.
        /// </summary>
        protected override DataView DataView
        {
            get
            {
                // The default enum value counts as no related table, so null is returned for it as
                // well as for a missing or empty chain.
                if (ReferenceEquals(_relationship, null) ||
                    ReferenceEquals(_relationship.RelatedTables, null) ||
                    _relationship.RelatedTables.Length == 0 ||
                    _relationship.RelatedTables[_relationship.RelatedTables.Length - 1].RelatedTableName == default(RelatedTable.SortedTableNames))
                {
                    return null;
                }
                else
                {
                    // Goes through the interface property, which is _relatedEntity itself and not
                    // the entry found in TablesLoaded.
                    return ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView;
                }
            }
        }
        /// <summary>
        /// This is the index of the field to display.  Stored selection can be a string like "SUBFIELD:2", and we need to grab the actual index after the colon.
        /// </summary>
        protected override string FieldNameIndex
        {
            get
            {
                // Precondition: _fieldName contains a colon. For "SUBFIELD:2" this returns "2";
                // without a colon, index 1 is out of range.
                return this._fieldName.Split(':')[1];
            }
        }

        /// <summary>
        /// Returns the labels of the memo's subfields in metadata order. When no related table or
        /// no field name is set, it returns a one-element list holding a single space.
        /// </summary>
        protected override List<string> GetSubfields()
        {
            if (ReferenceEquals(_relationship, null) ||
                 ReferenceEquals(_relationship.RelatedTables, null) ||
                 _relationship.RelatedTables.Length == 0 ||
                 _relationship.RelatedTables[_relationship.RelatedTables.Length - 1].RelatedTableName == default(RelatedTable.SortedTableNames) ||
                 string.IsNullOrEmpty(this._fieldName))
            {
                return new List<string>(1) { " " };
            }
            else
            {
                string tableName = ((IControlProvidingRelatedTable)this).RelatedTableName;
                var df = new Defaults();
                ((BusinessEntity)df).ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                // Looks up the default settings of the memo column (the text after the colon) in
                // the related table, using the data directory's main connection string rather than
                // the per-table one.
                df.GetByTableAndFieldName(tableName, _fieldName.Split(':')[1]);
                var dt = new DefType();
                ((BusinessEntity)dt).ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                dt.GetByTableName(tableName);
                var fm = df.GetFieldMetadataManager(dt, FormProficioReports.dataDirectoryInfo);
                // Field metadata is resolved for the record type of a freshly created entity of
                // the related table. The next step casts it to IFormattedMemoMetadataHolder, which
                // throws if it does not implement that interface.
                var fmm = fm.GetFieldMetadata(EntitiesInfoFactory.CreateEntitiesInfo(tableName).GetRecordType(FormProficioReports.dataDirectoryInfo));

                var fmetadata = ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fmm).FormattedMemoMetadata;

                System.Collections.Generic.List<string> subfields = new System.Collections.Generic.List<string>();
                foreach (FormattedMemoSubfieldMetadata x in fmetadata.Subfields)
                {
                    subfields.Add(x.FieldLabel);
                }
                return subfields;
            }
        }

        /// <summary>
        /// Returns the current main data table row.
        /// </summary>
        protected override DataRow CurrentLocalRow
        {
            get
            {
                // The report's current row must be a DataRowView; its underlying DataRow is the
                // originator for the first related table.
                return ((DataRowView)Report.GetCurrentRow()).Row;
            }
        }

        /// <summary>
        /// Returns the current related data table row.
        /// </summary>
        protected override DataRow CurrentRelatedRow
        {
            get
            {
                // Always the first row of the related entity's table; with no rows, Rows[0]
                // throws.
                return ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView.Table.Rows[0];
            }
        }

        /// <summary>
        /// Returns the current supplemental data table row.
        /// </summary>
        protected override DataRow CurrentSupplementalRow
        {
            get
            {
                // No supplemental row is supplied by this control, so the base class always gets
                // null here.
                return null;
            }
        }

        #region Overrides
        /// <summary>
        /// Binds RelatedKeyValue to the main data view's column named by the first relationship of
        /// the first related table, with any prefix up to the colon removed. Pushing a value into
        /// that binding is what triggers LoadRecord. With no chain, nothing is bound.
        /// </summary>
        protected override void Rebind()
        {
            if (!ReferenceEquals(_relationship, null) && !ReferenceEquals(_relationship.RelatedTables, null) && _relationship.RelatedTables.Length > 0)
            {
                this.DataBindings.Add("RelatedKeyValue", FormProficioReports.dataSet.Tables[0].DefaultView, RetrieveFieldName(_relationship.RelatedTables[0].Relationships[0].RelatorFieldName));
            }
        }
        #endregion

        /// <summary>
        /// Walks the chain. Table 0 is loaded from the report's current main row, with the main
        /// view name as originator. Each later table is loaded from row 0 of the previous entity
        /// and is named by the previous table. Any exception is caught and ignored, and whatever
        /// was assigned before it stays.
        /// </summary>
        private void LoadRecord()
        {
            try
            {
                EntitiesInfo entity = LoadRecord(_relationship.RelatedTables[0], CurrentLocalRow, FormProficioReports.tableViewName);
                for (int i = 1; i < _relationship.RelatedTables.Length; i++)
                {
                    // Once an entity comes back empty, every later iteration sees the same empty
                    // entity, so the walk stops there and that empty entity is kept.
                    if (entity.MasterEntity.DefaultView.Count != 0)
                    {
                        entity = LoadRecord(_relationship.RelatedTables[i], entity.MasterEntity.DefaultView.Table.Rows[0], _relationship.RelatedTables[i - 1].RelatedTableName.ToString());
                    }
                }
                _relatedEntity = entity;
                // Registering through the RelatedEntity setter lets the getter on the next line
                // find the entity in TablesLoaded by table name.
                RelatedEntity = _relatedEntity;

                // FieldNameValue takes the memo column of the first row; for example, _fieldName
                // "SUBFIELD:notes" reads column "notes". It is set to null when no row matched.
                if (RelatedEntity.MasterEntity.DefaultView.Table.Rows.Count > 0)
                {
                    FieldNameValue = RelatedEntity.MasterEntity.DefaultView.Table.Rows[0][this._fieldName.Split(':')[1]].ToString();
                }
                else
                {
                    FieldNameValue = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a new entity for relatedTable and filters it with values from originatorDataRow.
        /// The query runs only if the new entity's view is null or empty. A hop from answer to
        /// facility always matches on acronym and fackey. Any other hop adds one equality filter
        /// per relationship that yields a non-empty value. The entity is returned whether or not a
        /// query ran.
        /// </summary>
        protected EntitiesInfo LoadRecord(RelatedTable relatedTable, DataRow originatorDataRow, string originatorTableName)
        {
            EntitiesInfo entity = EntitiesInfoFactory.CreateEntitiesInfo(relatedTable.RelatedTableName.ToString());
            entity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[relatedTable.RelatedTableName.ToString()];

            if (entity.MasterEntity.DefaultView == null || entity.MasterEntity.DefaultView.Count == 0)
            {
                entity.MasterEntity.Query.FlushWhereParameters();
                // Both names are compared case-insensitively. The originator row must have an
                // "acronym" column and a "fackey" column holding a boxed int, or the cast throws.
                if (entity.MasterEntityTableName.ToLower() == "facility" && originatorTableName.ToLower() == "answer")
                {
                    DataRow dr = originatorDataRow;
                    ((_facility)entity.MasterEntity).Where.Acronym.Value = dr["acronym"].ToString();
                    ((_facility)entity.MasterEntity).Where.Acronym.Operator = WhereParameter.Operand.Equal;
                    ((_facility)entity.MasterEntity).Where.Fackey.Value = (int)dr["fackey"];
                    ((_facility)entity.MasterEntity).Where.Fackey.Operator = WhereParameter.Operand.Equal;
                    ((_facility)entity.MasterEntity).Where.Fackey.Conjuction = WhereParameter.Conj.And;
                    entity.MasterEntity.Query.Load();
                }
                else
                {
                    // Tracks whether any filter was added, so a hop with no usable values never
                    // queries.
                    bool isPerformLoad = false;
                    string originatorValue;
                    foreach (var x in relatedTable.Relationships)
                    {
                        originatorValue = "";
                        switch (x.TypeOfRelatorField)
                        {
                            case TableRelationship.RelatorFieldType.RelatedField:
                                // RelatedField: the value comes from the originator row's column
                                // named after the colon. It is then passed through RedString.Split
                                // on " --" and then on " __", keeping the first piece each time.
                                originatorValue = originatorDataRow[RetrieveFieldName(x.RelatorFieldName)].ToString();
                                originatorValue = RedString.Split(originatorValue, " --")[0];
                                originatorValue = RedString.Split(originatorValue, " __")[0];
                                break;
                            case TableRelationship.RelatorFieldType.SupplementalType:
                                // SupplementalType: the constant after the first colon in
                                // RelatorFieldName, so "TYPE:5" gives "5".
                                originatorValue = x.RelatorFieldName.Substring(x.RelatorFieldName.IndexOf(':') + 1);
                                break;
                            case TableRelationship.RelatorFieldType.LiteralString:
                                // LiteralString: RelatorFieldName itself is the value.
                                originatorValue = x.RelatorFieldName;
                                break;
                        }
                        // An empty value adds no filter; a relator type not listed in the switch
                        // leaves the value at "" and is skipped the same way.
                        if (!string.IsNullOrEmpty(originatorValue))
                        {
                            BuildWhere(entity.MasterEntity, originatorValue, RetrieveFieldName(x.TargetFieldName));
                            isPerformLoad = true;
                        }
                    }
                    if (isPerformLoad)
                    {
                        entity.MasterEntity.Query.Load();
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// Returns the text after the first colon, or the whole string when there is none. For
        /// "FACILITY:fackey" the colon is at index 8, so Substring(9) yields "fackey"; for "fackey"
        /// IndexOf returns -1 and Substring(0) returns the whole string.
        /// </summary>
        private string RetrieveFieldName(string configuredFieldName)
        {
            //returns the text after the ":" - if no ":" then the entire thing
            return configuredFieldName.Substring(configuredFieldName.IndexOf(":") + 1);
        }

        /// <summary>
        /// Gets the where parameter for column keyName on theEntity and makes it an equality test
        /// against keyValue. It returns null and adds nothing when keyName is empty. The one caller
        /// ignores the returned value.
        /// </summary>
        private WhereParameter BuildWhere(BusinessEntity theEntity, string keyValue, string keyName)
        {
            if (keyName == string.Empty)
            {
                return null;
            }
            WhereParameter where = EntityTools.GetEntityWhereParameter(theEntity, keyName);
            where.Operator = WhereParameter.Operand.Equal;
            // "record_id" matches in any case, while "reckey" and "id" match only in lower case.
            // For these columns the value is converted to int; if the conversion throws, the
            // exception is swallowed and no value is set, though the operator is already Equal.
            if (keyName.ToLower() == "record_id" || keyName == "reckey" || keyName == "id")
            {
                try
                {
                    where.Value = Convert.ToInt32(keyValue);
                }
                catch
                {
                }
            }
            else
            {
                where.Value = keyValue;
            }
            return where;
        }

        /// <summary>
        /// Converts the flat settings into _relationship: one RelatedTable named after
        /// _relatedTable, plus one TableRelationship for each non-empty target field among the four
        /// pairs, each originating from FormProficioReports.tableViewName. It does nothing when
        /// _targetFieldName is empty and otherwise replaces any existing _relationship.
        /// </summary>
        private void UpgradeRelatedTables()
        {
            if (!string.IsNullOrEmpty(_targetFieldName))
            {
                var oldRelatedTable = new RelatedTable();
                RelatedTable.SortedTableNames result;
                // Converts by name between the two SortedTableNames enums. If the name does not
                // parse, TryParse leaves result at the default value, which DataView and
                // GetSubfields treat as no related table.
                Enum.TryParse(_relatedTable.ToString(), out result);
                oldRelatedTable.RelatedTableName = result;
                List<TableRelationship> relationships = new List<TableRelationship>();

                if (!string.IsNullOrEmpty(_targetFieldName))
                {
                    TableRelationship tableRelationship = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                    tableRelationship.RelatorFieldName = _relatorFieldName;
                    tableRelationship.TargetFieldName = _targetFieldName;
                    relationships.Add(tableRelationship);
                }
                // Each later pair is optional; a pair with an empty target is skipped even if its
                // relator is set.
                if (!string.IsNullOrEmpty(_targetFieldName2))
                {
                    TableRelationship tableRelationship = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                    tableRelationship.RelatorFieldName = _relatorFieldName2;
                    tableRelationship.TargetFieldName = _targetFieldName2;
                    relationships.Add(tableRelationship);
                }
                if (!string.IsNullOrEmpty(_targetFieldName3))
                {
                    TableRelationship tableRelationship = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                    tableRelationship.RelatorFieldName = _relatorFieldName3;
                    tableRelationship.TargetFieldName = _targetFieldName3;
                    relationships.Add(tableRelationship);
                }
                if (!string.IsNullOrEmpty(_targetFieldName4))
                {
                    TableRelationship tableRelationship = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                    tableRelationship.RelatorFieldName = _relatorFieldName4;
                    tableRelationship.TargetFieldName = _targetFieldName4;
                    relationships.Add(tableRelationship);
                }
                oldRelatedTable.Relationships = relationships.ToArray();

                // The converted chain has a single table, so LoadRecord performs one hop from the
                // main row.
                _relationship = new Relationship(new RelatedTable[] { oldRelatedTable });
            }
        }
    }
}
