namespace Alvavik.UpgradeTables {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("cmryear")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class cmryear : global::System.Data.DataSet {

        private cmryearDataTable tablecmryear;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public cmryear() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected cmryear(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["cmryear"] != null)) {
                    base.Tables.Add(new cmryearDataTable(ds.Tables["cmryear"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public cmryearDataTable _cmryear {
            get {
                return this.tablecmryear;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            cmryear cln = ((cmryear)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["cmryear"] != null)) {
                    base.Tables.Add(new cmryearDataTable(ds.Tables["cmryear"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
                return;
            }
            this.ReadXml(reader);
            this.InitVars();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablecmryear = ((cmryearDataTable)(base.Tables["cmryear"]));
            if ((initTable == true)) {
                if ((this.tablecmryear != null)) {
                    this.tablecmryear.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "cmryear";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/cmryear.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecmryear = new cmryearDataTable();
            base.Tables.Add(this.tablecmryear);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_cmryear() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            cmryear ds = new cmryear();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cmryearDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnpark;
            
            private global::System.Data.DataColumn columnyear;
            
            private global::System.Data.DataColumn columndirectory;
            
            private global::System.Data.DataColumn columncenter;
            
            private global::System.Data.DataColumn columnccatarch;
            
            private global::System.Data.DataColumn columnacatarch;
            
            private global::System.Data.DataColumn columnccatethn;
            
            private global::System.Data.DataColumn columnacatethn;
            
            private global::System.Data.DataColumn columnccathist;
            
            private global::System.Data.DataColumn columnacathist;
            
            private global::System.Data.DataColumn columnccatarcv;
            
            private global::System.Data.DataColumn columnacatarcv;
            
            private global::System.Data.DataColumn columnccatbio;
            
            private global::System.Data.DataColumn columnacatbio;
            
            private global::System.Data.DataColumn columnccatpal;
            
            private global::System.Data.DataColumn columnacatpal;
            
            private global::System.Data.DataColumn columnccatgeo;
            
            private global::System.Data.DataColumn columnacatgeo;
            
            private global::System.Data.DataColumn columntcatarch;
            
            private global::System.Data.DataColumn columnucatarch;
            
            private global::System.Data.DataColumn columntcatethn;
            
            private global::System.Data.DataColumn columnucatethn;
            
            private global::System.Data.DataColumn columntcathist;
            
            private global::System.Data.DataColumn columnucathist;
            
            private global::System.Data.DataColumn columntcatarcv;
            
            private global::System.Data.DataColumn columnucatarcv;
            
            private global::System.Data.DataColumn columntcatbio;
            
            private global::System.Data.DataColumn columnucatbio;
            
            private global::System.Data.DataColumn columntcatpal;
            
            private global::System.Data.DataColumn columnucatpal;
            
            private global::System.Data.DataColumn columntcatgeo;
            
            private global::System.Data.DataColumn columnucatgeo;
            
            private global::System.Data.DataColumn columntcattot;
            
            private global::System.Data.DataColumn columncaccarch;
            
            private global::System.Data.DataColumn columnaaccarch;
            
            private global::System.Data.DataColumn columncaccethn;
            
            private global::System.Data.DataColumn columnaaccethn;
            
            private global::System.Data.DataColumn columncacchist;
            
            private global::System.Data.DataColumn columnaacchist;
            
            private global::System.Data.DataColumn columncaccarcv;
            
            private global::System.Data.DataColumn columnaaccarcv;
            
            private global::System.Data.DataColumn columncaccbio;
            
            private global::System.Data.DataColumn columnaaccbio;
            
            private global::System.Data.DataColumn columncaccpal;
            
            private global::System.Data.DataColumn columnaaccpal;
            
            private global::System.Data.DataColumn columncaccgeo;
            
            private global::System.Data.DataColumn columnaaccgeo;
            
            private global::System.Data.DataColumn columnacctot;
            
            private global::System.Data.DataColumn columncgifts;
            
            private global::System.Data.DataColumn columnagifts;
            
            private global::System.Data.DataColumn columncexch;
            
            private global::System.Data.DataColumn columnaexch;
            
            private global::System.Data.DataColumn columncpurch;
            
            private global::System.Data.DataColumn columnapurch;
            
            private global::System.Data.DataColumn columnccoll;
            
            private global::System.Data.DataColumn columnacoll;
            
            private global::System.Data.DataColumn columnctrans;
            
            private global::System.Data.DataColumn columnatrans;
            
            private global::System.Data.DataColumn columncincome;
            
            private global::System.Data.DataColumn columnaincome;
            
            private global::System.Data.DataColumn columntypetot;
            
            private global::System.Data.DataColumn columncdeexch;
            
            private global::System.Data.DataColumn columnadeexch;
            
            private global::System.Data.DataColumn columncdetrans;
            
            private global::System.Data.DataColumn columnadetrans;
            
            private global::System.Data.DataColumn columncdeloss;
            
            private global::System.Data.DataColumn columnadeloss;
            
            private global::System.Data.DataColumn columncdetheft;
            
            private global::System.Data.DataColumn columnadetheft;
            
            private global::System.Data.DataColumn columncdeloan;
            
            private global::System.Data.DataColumn columnadeloan;
            
            private global::System.Data.DataColumn columncdenagpra;
            
            private global::System.Data.DataColumn columnadenagpra;
            
            private global::System.Data.DataColumn columncdeothr1;
            
            private global::System.Data.DataColumn columncdeothr2;
            
            private global::System.Data.DataColumn columncdeothr3;
            
            private global::System.Data.DataColumn columncdeothr4;
            
            private global::System.Data.DataColumn columncdeothr5;

            private global::System.Data.DataColumn columnadeothr1;

            private global::System.Data.DataColumn columnadeothr2;

            private global::System.Data.DataColumn columnadeothr3;

            private global::System.Data.DataColumn columnadeothr4;

            private global::System.Data.DataColumn columnadeothr5;

            private global::System.Data.DataColumn columntypedetot;

            private global::System.Data.DataColumn columncdearch;

            private global::System.Data.DataColumn columnadearch;

            private global::System.Data.DataColumn columncdeethn;

            private global::System.Data.DataColumn columnadeethn;

            private global::System.Data.DataColumn columncdehist;

            private global::System.Data.DataColumn columnadehist;

            private global::System.Data.DataColumn columncdearcv;

            private global::System.Data.DataColumn columnadearcv;

            private global::System.Data.DataColumn columncdebio;

            private global::System.Data.DataColumn columnadebio;

            private global::System.Data.DataColumn columncdepal;

            private global::System.Data.DataColumn columnadepal;

            private global::System.Data.DataColumn columncdegeo;

            private global::System.Data.DataColumn columnadegeo;

            private global::System.Data.DataColumn columndetot;

            private global::System.Data.DataColumn columncoutloans;

            private global::System.Data.DataColumn columnaoutloans;

            private global::System.Data.DataColumn columncoutobj;

            private global::System.Data.DataColumn columnaoutobj;

            private global::System.Data.DataColumn columncexbobj;

            private global::System.Data.DataColumn columnaexbobj;

            private global::System.Data.DataColumn columncresreq;

            private global::System.Data.DataColumn columnaresreq;

            private global::System.Data.DataColumn columncoutreq;

            private global::System.Data.DataColumn columnaoutreq;

            private global::System.Data.DataColumn columncatarch;

            private global::System.Data.DataColumn columnnewarch;

            private global::System.Data.DataColumn columnadjarch;

            private global::System.Data.DataColumn columncatethn;

            private global::System.Data.DataColumn columnnewethn;

            private global::System.Data.DataColumn columnadjethn;

            private global::System.Data.DataColumn columncathist;

            private global::System.Data.DataColumn columnnewhist;

            private global::System.Data.DataColumn columnadjhist;

            private global::System.Data.DataColumn columncatarcv;

            private global::System.Data.DataColumn columnnewarcv;

            private global::System.Data.DataColumn columnadjarcv;

            private global::System.Data.DataColumn columncatbio;

            private global::System.Data.DataColumn columnnewbio;

            private global::System.Data.DataColumn columnadjbio;

            private global::System.Data.DataColumn columncatpal;

            private global::System.Data.DataColumn columnnewpal;

            private global::System.Data.DataColumn columnadjpal;

            private global::System.Data.DataColumn columncatgeo;

            private global::System.Data.DataColumn columnnewgeo;

            private global::System.Data.DataColumn columnadjgeo;

            private global::System.Data.DataColumn columncattot;

            private global::System.Data.DataColumn columnadjnewtot;

            private global::System.Data.DataColumn columnbakarch;

            private global::System.Data.DataColumn columncbakarch;

            private global::System.Data.DataColumn columnabakarch;

            private global::System.Data.DataColumn columnbakethn;

            private global::System.Data.DataColumn columncbakethn;

            private global::System.Data.DataColumn columnabakethn;

            private global::System.Data.DataColumn columnbakhist;

            private global::System.Data.DataColumn columncbakhist;

            private global::System.Data.DataColumn columnabakhist;

            private global::System.Data.DataColumn columnbakarcv;

            private global::System.Data.DataColumn columncbakarcv;

            private global::System.Data.DataColumn columnabakarcv;

            private global::System.Data.DataColumn columnbakbio;

            private global::System.Data.DataColumn columncbakbio;

            private global::System.Data.DataColumn columnabakbio;

            private global::System.Data.DataColumn columnbakpal;

            private global::System.Data.DataColumn columncbakpal;

            private global::System.Data.DataColumn columnabakpal;

            private global::System.Data.DataColumn columnbakgeo;

            private global::System.Data.DataColumn columncbakgeo;

            private global::System.Data.DataColumn columnabakgeo;

            private global::System.Data.DataColumn columnbaktot;

            private global::System.Data.DataColumn columncbaktot;

            private global::System.Data.DataColumn columnabaktot;

            private global::System.Data.DataColumn columntotarch;

            private global::System.Data.DataColumn columntotethn;

            private global::System.Data.DataColumn columntothist;

            private global::System.Data.DataColumn columntotarcv;

            private global::System.Data.DataColumn columntotbio;

            private global::System.Data.DataColumn columntotpal;

            private global::System.Data.DataColumn columntotgeo;

            private global::System.Data.DataColumn columntottotal;

            private global::System.Data.DataColumn columnnotes;

            private global::System.Data.DataColumn columncomp;

            private global::System.Data.DataColumn columnnotes1;

            private global::System.Data.DataColumn columnnotes2;

            private global::System.Data.DataColumn columnnotes3;

            private global::System.Data.DataColumn columnnotes4;

            private global::System.Data.DataColumn columnnotes5;

            private global::System.Data.DataColumn columnnotes6;

            private global::System.Data.DataColumn columnnotes7;

            private global::System.Data.DataColumn columnnotes8;

            private cmryearRowChangeEventHandler rowChangingHandler;

            private cmryearRowChangeEventHandler rowChangedHandler;

            private cmryearRowChangeEventHandler rowDeletingHandler;

            private cmryearRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cmryearDataTable() {
                this.TableName = "cmryear";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cmryearDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected cmryearDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parkColumn {
                get {
                    return this.columnpark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yearColumn {
                get {
                    return this.columnyear;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn directoryColumn {
                get {
                    return this.columndirectory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn centerColumn {
                get {
                    return this.columncenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatarchColumn {
                get {
                    return this.columnccatarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatarchColumn {
                get {
                    return this.columnacatarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatethnColumn {
                get {
                    return this.columnccatethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatethnColumn {
                get {
                    return this.columnacatethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccathistColumn {
                get {
                    return this.columnccathist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acathistColumn {
                get {
                    return this.columnacathist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatarcvColumn {
                get {
                    return this.columnccatarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatarcvColumn {
                get {
                    return this.columnacatarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatbioColumn {
                get {
                    return this.columnccatbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatbioColumn {
                get {
                    return this.columnacatbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatpalColumn {
                get {
                    return this.columnccatpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatpalColumn {
                get {
                    return this.columnacatpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccatgeoColumn {
                get {
                    return this.columnccatgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acatgeoColumn {
                get {
                    return this.columnacatgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatarchColumn {
                get {
                    return this.columntcatarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatarchColumn {
                get {
                    return this.columnucatarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatethnColumn {
                get {
                    return this.columntcatethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatethnColumn {
                get {
                    return this.columnucatethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcathistColumn {
                get {
                    return this.columntcathist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucathistColumn {
                get {
                    return this.columnucathist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatarcvColumn {
                get {
                    return this.columntcatarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatarcvColumn {
                get {
                    return this.columnucatarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatbioColumn {
                get {
                    return this.columntcatbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatbioColumn {
                get {
                    return this.columnucatbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatpalColumn {
                get {
                    return this.columntcatpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatpalColumn {
                get {
                    return this.columnucatpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcatgeoColumn {
                get {
                    return this.columntcatgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucatgeoColumn {
                get {
                    return this.columnucatgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tcattotColumn {
                get {
                    return this.columntcattot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccarchColumn {
                get {
                    return this.columncaccarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccarchColumn {
                get {
                    return this.columnaaccarch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccethnColumn {
                get {
                    return this.columncaccethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccethnColumn {
                get {
                    return this.columnaaccethn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cacchistColumn {
                get {
                    return this.columncacchist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aacchistColumn {
                get {
                    return this.columnaacchist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccarcvColumn {
                get {
                    return this.columncaccarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccarcvColumn {
                get {
                    return this.columnaaccarcv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccbioColumn {
                get {
                    return this.columncaccbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccbioColumn {
                get {
                    return this.columnaaccbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccpalColumn {
                get {
                    return this.columncaccpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccpalColumn {
                get {
                    return this.columnaaccpal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn caccgeoColumn {
                get {
                    return this.columncaccgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aaccgeoColumn {
                get {
                    return this.columnaaccgeo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acctotColumn {
                get {
                    return this.columnacctot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cgiftsColumn {
                get {
                    return this.columncgifts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agiftsColumn {
                get {
                    return this.columnagifts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cexchColumn {
                get {
                    return this.columncexch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aexchColumn {
                get {
                    return this.columnaexch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpurchColumn {
                get {
                    return this.columncpurch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn apurchColumn {
                get {
                    return this.columnapurch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccollColumn {
                get {
                    return this.columnccoll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acollColumn {
                get {
                    return this.columnacoll;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ctransColumn {
                get {
                    return this.columnctrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn atransColumn {
                get {
                    return this.columnatrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cincomeColumn {
                get {
                    return this.columncincome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aincomeColumn {
                get {
                    return this.columnaincome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typetotColumn {
                get {
                    return this.columntypetot;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeexchColumn {
                get {
                    return this.columncdeexch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeexchColumn {
                get {
                    return this.columnadeexch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdetransColumn {
                get {
                    return this.columncdetrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adetransColumn {
                get {
                    return this.columnadetrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdelossColumn {
                get {
                    return this.columncdeloss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adelossColumn {
                get {
                    return this.columnadeloss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdetheftColumn {
                get {
                    return this.columncdetheft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adetheftColumn {
                get {
                    return this.columnadetheft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeloanColumn {
                get {
                    return this.columncdeloan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeloanColumn {
                get {
                    return this.columnadeloan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdenagpraColumn {
                get {
                    return this.columncdenagpra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adenagpraColumn {
                get {
                    return this.columnadenagpra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeothr1Column {
                get {
                    return this.columncdeothr1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeothr2Column {
                get {
                    return this.columncdeothr2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeothr3Column {
                get {
                    return this.columncdeothr3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeothr4Column {
                get {
                    return this.columncdeothr4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdeothr5Column {
                get {
                    return this.columncdeothr5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeothr1Column {
                get {
                    return this.columnadeothr1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeothr2Column {
                get {
                    return this.columnadeothr2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeothr3Column {
                get {
                    return this.columnadeothr3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeothr4Column {
                get {
                    return this.columnadeothr4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adeothr5Column {
                get {
                    return this.columnadeothr5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typedetotColumn {
                get {
                    return this.columntypedetot;
                }
            }
        }
    }
}
