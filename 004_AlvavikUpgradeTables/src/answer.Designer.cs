namespace Alvavik.UpgradeTables {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("answer")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class answer : global::System.Data.DataSet {
        
        public delegate void answerRowChangeEventHandler(object sender, answerRowChangeEvent e);
        
        private answerDataTable tableanswer;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public answer() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected answer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["answer"] != null)) {
                    this.Tables.Add(new answerDataTable(ds.Tables["answer"]));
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
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public answerDataTable _answer {
            get {
                return this.tableanswer;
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
            answer cln = ((answer)(base.Clone()));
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
                if ((ds.Tables["answer"] != null)) {
                    this.Tables.Add(new answerDataTable(ds.Tables["answer"]));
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
                this.ReadXml(reader);
                this.InitVars();
            }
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
            this.tableanswer = ((answerDataTable)(base.Tables["answer"]));
            if ((initTable == true)) {
                if ((this.tableanswer != null)) {
                    this.tableanswer.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "answer";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/answer.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableanswer = new answerDataTable();
            base.Tables.Add(this.tableanswer);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_answer() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            answer ds = new answer();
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
        public class answerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnacronym;

            private global::System.Data.DataColumn columnfackey;

            private global::System.Data.DataColumn columncategory;

            private global::System.Data.DataColumn columncatnam;

            private global::System.Data.DataColumn columnsubcat;

            private global::System.Data.DataColumn columnsubcatnam;

            private global::System.Data.DataColumn columnquestion;

            private global::System.Data.DataColumn columncondition;

            private global::System.Data.DataColumn columncostnyn;

            private global::System.Data.DataColumn columnfiscal;

            private global::System.Data.DataColumn columnthe_cost;

            private global::System.Data.DataColumn columnlast_year;

            private global::System.Data.DataColumn columnest_cost;

            private global::System.Data.DataColumn columnpct_correc;

            private global::System.Data.DataColumn columnnr;

            private global::System.Data.DataColumn columnaction;

            private global::System.Data.DataColumn columncomments;

            private global::System.Data.DataColumn columndeficiency;

            private global::System.Data.DataColumn columnhistory;

            private global::System.Data.DataColumn columnyesnona;

            private global::System.Data.DataColumn columnsecnr;

            private global::System.Data.DataColumn columnadd_by;

            private global::System.Data.DataColumn columnadd_dte;

            private global::System.Data.DataColumn columnchange_by;

            private global::System.Data.DataColumn columnchange_dte;

            private global::System.Data.DataColumn columnother_q;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerDataTable() {
                this.TableName = "answer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal answerDataTable(global::System.Data.DataTable table) {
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
            protected answerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acronymColumn {
                get {
                    return this.columnacronym;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fackeyColumn {
                get {
                    return this.columnfackey;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryColumn {
                get {
                    return this.columncategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn catnamColumn {
                get {
                    return this.columncatnam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subcatColumn {
                get {
                    return this.columnsubcat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subcatnamColumn {
                get {
                    return this.columnsubcatnam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn questionColumn {
                get {
                    return this.columnquestion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn conditionColumn {
                get {
                    return this.columncondition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costnynColumn {
                get {
                    return this.columncostnyn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fiscalColumn {
                get {
                    return this.columnfiscal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn the_costColumn {
                get {
                    return this.columnthe_cost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn last_yearColumn {
                get {
                    return this.columnlast_year;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn est_costColumn {
                get {
                    return this.columnest_cost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pct_correcColumn {
                get {
                    return this.columnpct_correc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nrColumn {
                get {
                    return this.columnnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn actionColumn {
                get {
                    return this.columnaction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn commentsColumn {
                get {
                    return this.columncomments;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deficiencyColumn {
                get {
                    return this.columndeficiency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn historyColumn {
                get {
                    return this.columnhistory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yesnonaColumn {
                get {
                    return this.columnyesnona;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn secnrColumn {
                get {
                    return this.columnsecnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn add_byColumn {
                get {
                    return this.columnadd_by;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn add_dteColumn {
                get {
                    return this.columnadd_dte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn change_byColumn {
                get {
                    return this.columnchange_by;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn change_dteColumn {
                get {
                    return this.columnchange_dte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn other_qColumn {
                get {
                    return this.columnother_q;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerRow this[int index] {
                get {
                    return ((answerRow)(this.Rows[index]));
                }
            }
            
            public event answerRowChangeEventHandler answerRowChanging;
            
            public event answerRowChangeEventHandler answerRowChanged;
            
            public event answerRowChangeEventHandler answerRowDeleting;
            
            public event answerRowChangeEventHandler answerRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddanswerRow(answerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerRow AddanswerRow(string acronym, string fackey, string category, string catnam, string subcat, string subcatnam, string question, string condition, string costnyn, string fiscal, decimal the_cost, decimal last_year, decimal est_cost, decimal pct_correc, string nr, string action, string comments, string deficiency, string history, string yesnona, string secnr, string add_by, System.DateTime add_dte, string change_by, System.DateTime change_dte, string other_q) {
                answerRow rowanswerRow = ((answerRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        acronym,
                        fackey,
                        category,
                        catnam,
                        subcat,
                        subcatnam,
                        question,
                        condition,
                        costnyn,
                        fiscal,
                        the_cost,
                        last_year,
                        est_cost,
                        pct_correc,
                        nr,
                        action,
                        comments,
                        deficiency,
                        history,
                        yesnona,
                        secnr,
                        add_by,
                        add_dte,
                        change_by,
                        change_dte,
                        other_q};
                rowanswerRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowanswerRow);
                return rowanswerRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                answerDataTable cln = ((answerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new answerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnacronym = base.Columns["acronym"];
                this.columnfackey = base.Columns["fackey"];
                this.columncategory = base.Columns["category"];
                this.columncatnam = base.Columns["catnam"];
                this.columnsubcat = base.Columns["subcat"];
                this.columnsubcatnam = base.Columns["subcatnam"];
                this.columnquestion = base.Columns["question"];
                this.columncondition = base.Columns["condition"];
                this.columncostnyn = base.Columns["costnyn"];
                this.columnfiscal = base.Columns["fiscal"];
                this.columnthe_cost = base.Columns["the_cost"];
                this.columnlast_year = base.Columns["last_year"];
                this.columnest_cost = base.Columns["est_cost"];
                this.columnpct_correc = base.Columns["pct_correc"];
                this.columnnr = base.Columns["nr"];
                this.columnaction = base.Columns["action"];
                this.columncomments = base.Columns["comments"];
                this.columndeficiency = base.Columns["deficiency"];
                this.columnhistory = base.Columns["history"];
                this.columnyesnona = base.Columns["yesnona"];
                this.columnsecnr = base.Columns["secnr"];
                this.columnadd_by = base.Columns["add_by"];
                this.columnadd_dte = base.Columns["add_dte"];
                this.columnchange_by = base.Columns["change_by"];
                this.columnchange_dte = base.Columns["change_dte"];
                this.columnother_q = base.Columns["other_q"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnacronym = new global::System.Data.DataColumn("acronym", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacronym);
                this.columnfackey = new global::System.Data.DataColumn("fackey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfackey);
                this.columncategory = new global::System.Data.DataColumn("category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategory);
                this.columncatnam = new global::System.Data.DataColumn("catnam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatnam);
                this.columnsubcat = new global::System.Data.DataColumn("subcat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubcat);
                this.columnsubcatnam = new global::System.Data.DataColumn("subcatnam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubcatnam);
                this.columnquestion = new global::System.Data.DataColumn("question", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquestion);
                this.columncondition = new global::System.Data.DataColumn("condition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncondition);
                this.columncostnyn = new global::System.Data.DataColumn("costnyn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncostnyn);
                this.columnfiscal = new global::System.Data.DataColumn("fiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscal);
                this.columnthe_cost = new global::System.Data.DataColumn("the_cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnthe_cost);
                this.columnlast_year = new global::System.Data.DataColumn("last_year", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlast_year);
                this.columnest_cost = new global::System.Data.DataColumn("est_cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnest_cost);
                this.columnpct_correc = new global::System.Data.DataColumn("pct_correc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpct_correc);
                this.columnnr = new global::System.Data.DataColumn("nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnr);
                this.columnaction = new global::System.Data.DataColumn("action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaction);
                this.columncomments = new global::System.Data.DataColumn("comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomments);
                this.columndeficiency = new global::System.Data.DataColumn("deficiency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeficiency);
                this.columnhistory = new global::System.Data.DataColumn("history", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhistory);
                this.columnyesnona = new global::System.Data.DataColumn("yesnona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyesnona);
                this.columnsecnr = new global::System.Data.DataColumn("secnr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecnr);
                this.columnadd_by = new global::System.Data.DataColumn("add_by", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadd_by);
                this.columnadd_dte = new global::System.Data.DataColumn("add_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadd_dte);
                this.columnchange_by = new global::System.Data.DataColumn("change_by", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchange_by);
                this.columnchange_dte = new global::System.Data.DataColumn("change_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchange_dte);
                this.columnother_q = new global::System.Data.DataColumn("other_q", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnother_q);
                this.columnacronym.MaxLength = 5;
                this.columnfackey.MaxLength = 2;
                this.columncategory.MaxLength = 5;
                this.columncatnam.MaxLength = 50;
                this.columnsubcat.MaxLength = 5;
                this.columnsubcatnam.MaxLength = 50;
                this.columnquestion.MaxLength = 2147483647;
                this.columncondition.MaxLength = 2147483647;
                this.columncostnyn.MaxLength = 1;
                this.columnfiscal.MaxLength = 4;
                this.columnnr.MaxLength = 3;
                this.columnaction.MaxLength = 2147483647;
                this.columncomments.MaxLength = 2147483647;
                this.columndeficiency.MaxLength = 2147483647;
                this.columnhistory.MaxLength = 2147483647;
                this.columnyesnona.MaxLength = 5;
                this.columnsecnr.MaxLength = 4;
                this.columnadd_by.MaxLength = 5;
                this.columnchange_by.MaxLength = 5;
                this.columnother_q.MaxLength = 10;
                this.ExtendedProperties.Add("Generator_TablePropName", "_answer");
                this.ExtendedProperties.Add("Generator_UserTableName", "answer");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerRow NewanswerRow() {
                return ((answerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new answerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(answerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.answerRowChanged != null)) {
                    this.answerRowChanged(this, new answerRowChangeEvent(((answerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.answerRowChanging != null)) {
                    this.answerRowChanging(this, new answerRowChangeEvent(((answerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.answerRowDeleted != null)) {
                    this.answerRowDeleted(this, new answerRowChangeEvent(((answerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.answerRowDeleting != null)) {
                    this.answerRowDeleting(this, new answerRowChangeEvent(((answerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveanswerRow(answerRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                answer ds = new answer();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "answerDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class answerRow : global::System.Data.DataRow {
            
            private answerDataTable tableanswer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal answerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableanswer = ((answerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string acronym {
                get {
                    try {
                        return ((string)(this[this.tableanswer.acronymColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'acronym\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.acronymColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fackey {
                get {
                    try {
                        return ((string)(this[this.tableanswer.fackeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fackey\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.fackeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string category {
                get {
                    try {
                        return ((string)(this[this.tableanswer.categoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'category\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string catnam {
                get {
                    try {
                        return ((string)(this[this.tableanswer.catnamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'catnam\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.catnamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subcat {
                get {
                    try {
                        return ((string)(this[this.tableanswer.subcatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subcat\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.subcatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subcatnam {
                get {
                    try {
                        return ((string)(this[this.tableanswer.subcatnamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subcatnam\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.subcatnamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string question {
                get {
                    try {
                        return ((string)(this[this.tableanswer.questionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'question\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.questionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string condition {
                get {
                    try {
                        return ((string)(this[this.tableanswer.conditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'condition\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.conditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string costnyn {
                get {
                    try {
                        return ((string)(this[this.tableanswer.costnynColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'costnyn\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.costnynColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fiscal {
                get {
                    try {
                        return ((string)(this[this.tableanswer.fiscalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fiscal\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.fiscalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal the_cost {
                get {
                    try {
                        return ((decimal)(this[this.tableanswer.the_costColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'the_cost\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.the_costColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal last_year {
                get {
                    try {
                        return ((decimal)(this[this.tableanswer.last_yearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'last_year\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.last_yearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal est_cost {
                get {
                    try {
                        return ((decimal)(this[this.tableanswer.est_costColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'est_cost\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.est_costColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal pct_correc {
                get {
                    try {
                        return ((decimal)(this[this.tableanswer.pct_correcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pct_correc\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.pct_correcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr {
                get {
                    try {
                        return ((string)(this[this.tableanswer.nrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nr\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.nrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string action {
                get {
                    try {
                        return ((string)(this[this.tableanswer.actionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'action\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.actionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comments {
                get {
                    try {
                        return ((string)(this[this.tableanswer.commentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'comments\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.commentsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deficiency {
                get {
                    try {
                        return ((string)(this[this.tableanswer.deficiencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deficiency\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.deficiencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string history {
                get {
                    try {
                        return ((string)(this[this.tableanswer.historyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'history\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.historyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string yesnona {
                get {
                    try {
                        return ((string)(this[this.tableanswer.yesnonaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yesnona\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.yesnonaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string secnr {
                get {
                    try {
                        return ((string)(this[this.tableanswer.secnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'secnr\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.secnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string add_by {
                get {
                    try {
                        return ((string)(this[this.tableanswer.add_byColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'add_by\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.add_byColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime add_dte {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableanswer.add_dteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'add_dte\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.add_dteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string change_by {
                get {
                    try {
                        return ((string)(this[this.tableanswer.change_byColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'change_by\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.change_byColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime change_dte {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableanswer.change_dteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'change_dte\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.change_dteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string other_q {
                get {
                    try {
                        return ((string)(this[this.tableanswer.other_qColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'other_q\' in table \'answer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableanswer.other_qColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacronymNull() {
                return this.IsNull(this.tableanswer.acronymColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacronymNull() {
                this[this.tableanswer.acronymColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfackeyNull() {
                return this.IsNull(this.tableanswer.fackeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfackeyNull() {
                this[this.tableanswer.fackeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategoryNull() {
                return this.IsNull(this.tableanswer.categoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategoryNull() {
                this[this.tableanswer.categoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscatnamNull() {
                return this.IsNull(this.tableanswer.catnamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcatnamNull() {
                this[this.tableanswer.catnamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubcatNull() {
                return this.IsNull(this.tableanswer.subcatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubcatNull() {
                this[this.tableanswer.subcatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubcatnamNull() {
                return this.IsNull(this.tableanswer.subcatnamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubcatnamNull() {
                this[this.tableanswer.subcatnamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsquestionNull() {
                return this.IsNull(this.tableanswer.questionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetquestionNull() {
                this[this.tableanswer.questionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconditionNull() {
                return this.IsNull(this.tableanswer.conditionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconditionNull() {
                this[this.tableanswer.conditionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostnynNull() {
                return this.IsNull(this.tableanswer.costnynColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostnynNull() {
                this[this.tableanswer.costnynColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfiscalNull() {
                return this.IsNull(this.tableanswer.fiscalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfiscalNull() {
                this[this.tableanswer.fiscalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isthe_costNull() {
                return this.IsNull(this.tableanswer.the_costColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setthe_costNull() {
                this[this.tableanswer.the_costColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islast_yearNull() {
                return this.IsNull(this.tableanswer.last_yearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlast_yearNull() {
                this[this.tableanswer.last_yearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isest_costNull() {
                return this.IsNull(this.tableanswer.est_costColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setest_costNull() {
                this[this.tableanswer.est_costColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispct_correcNull() {
                return this.IsNull(this.tableanswer.pct_correcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpct_correcNull() {
                this[this.tableanswer.pct_correcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnrNull() {
                return this.IsNull(this.tableanswer.nrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnrNull() {
                this[this.tableanswer.nrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsactionNull() {
                return this.IsNull(this.tableanswer.actionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetactionNull() {
                this[this.tableanswer.actionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommentsNull() {
                return this.IsNull(this.tableanswer.commentsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommentsNull() {
                this[this.tableanswer.commentsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeficiencyNull() {
                return this.IsNull(this.tableanswer.deficiencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeficiencyNull() {
                this[this.tableanswer.deficiencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshistoryNull() {
                return this.IsNull(this.tableanswer.historyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethistoryNull() {
                this[this.tableanswer.historyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyesnonaNull() {
                return this.IsNull(this.tableanswer.yesnonaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyesnonaNull() {
                this[this.tableanswer.yesnonaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssecnrNull() {
                return this.IsNull(this.tableanswer.secnrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsecnrNull() {
                this[this.tableanswer.secnrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadd_byNull() {
                return this.IsNull(this.tableanswer.add_byColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadd_byNull() {
                this[this.tableanswer.add_byColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadd_dteNull() {
                return this.IsNull(this.tableanswer.add_dteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadd_dteNull() {
                this[this.tableanswer.add_dteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ischange_byNull() {
                return this.IsNull(this.tableanswer.change_byColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setchange_byNull() {
                this[this.tableanswer.change_byColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ischange_dteNull() {
                return this.IsNull(this.tableanswer.change_dteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setchange_dteNull() {
                this[this.tableanswer.change_dteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isother_qNull() {
                return this.IsNull(this.tableanswer.other_qColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setother_qNull() {
                this[this.tableanswer.other_qColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class answerRowChangeEvent : global::System.EventArgs {
            
            private answerRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerRowChangeEvent(answerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public answerRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
