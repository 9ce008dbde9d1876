/*
 * Holds an in-memory cache of one table, objects2, with 23 columns, together with the typed row
 * and event-argument classes that read and write it. The outer set creates the table in InitClass
 * and keeps a reference to it in tableobjects2. The table keeps a reference to each of its
 * DataColumn objects, and every typed row property uses those references to index its cell.
 * Whenever tables are rebuilt from serialized data or XML, cloned or removed, both levels of
 * references are refreshed by name through InitVars. Row events from the base table are raised
 * again as typed events that carry an objects2Row.
 */
namespace Alvavik.UpgradeTables 
{
	using System;
	using System.Data;
	using System.Xml;
	using System.Runtime.Serialization;
	using Alvavik.SystemFramework;

	/// <summary>
	///		Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("screendata")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class screendata : DataSet 
	{
		
		/// <summary>
		/// Reference to the table registered in base.Tables under the name "objects2". InitClass
		/// sets it and InitVars reads it again by name, so it is null whenever the collection holds
		/// no table of that name.
		/// </summary>
		private objects2DataTable tableobjects2;
		
		/// <summary>
		/// Starts as IncludeSchema, so serialized forms carry the schema. Both the deserialization
		/// constructor and ReadXmlSerializable check this mode to decide whether to rebuild the
		/// typed table from an embedded schema or to read into the existing one.
		/// </summary>
		private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Builds the schema between BeginInit and EndInit so the table and its columns are set up
		/// as one initialization. Only then does it hook SchemaChanged to both the table and
		/// relation collections, so adding the table inside InitClass does not fire the handler.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public screendata() 
		{
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
		}
		
		/// <summary>
		/// Deserialization constructor. It passes false to the base so that this constructor
		/// decides how the schema is built. When the data is binary-serialized, only the set-level
		/// table reference is read again; InitVars(false) leaves the column references alone,
		/// because the objects2DataTable serialization constructor calls its own InitVars.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected screendata(SerializationInfo info, StreamingContext context) : 
			base(info, context, false) 
		{
			if ((this.IsBinarySerialized(info, context) == true)) 
			{
				this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The schema arrives as one string stored under the key "XmlSchema", and both branches
			// below parse it through CreateSchemaReader.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			// With IncludeSchema, the schema is parsed into a scratch DataSet first. If that set
			// has an objects2 table, a typed objects2DataTable copying its settings is registered
			// here before Merge, so Merge fills the typed instance rather than adding a plain
			// DataTable. InitVars would otherwise throw on its cast.
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) 
			{
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(CreateSchemaReader(strSchema));
				if ((ds.Tables["objects2"] != null)) 
				{
					base.Tables.Add(new objects2DataTable(ds.Tables["objects2"]));
				}
				// Copies the set-level settings from the parsed schema onto this instance before
				// the merge, so this set carries the schema's name, prefix, namespace, locale,
				// case rule and constraint flag.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// The typed table built from the scratch table has no columns yet. With
				// MissingSchemaAction.Add, Merge adds the columns, and any other tables, from the
				// scratch set. Passing false for preserveChanges lets incoming values overwrite
				// existing ones. InitVars then binds the column references by name.
				this.Merge(ds, false, MissingSchemaAction.Add);
				this.InitVars();
			}
			else 
			{
				// In the other mode, the schema string is read straight into this set rather than
				// through a scratch set.
				this.ReadXmlSchema(CreateSchemaReader(strSchema));
			}
			// Restores row data from info. This must come after the schema has been loaded, so
			// that the data has tables and columns to fill.
			this.GetSerializationData(info, context);
			// Attached last so the rebuilding steps above do not call SchemaChanged while the set
			// is only partly built.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		/// <summary>
		/// Wraps a schema string in an XmlTextReader whose XmlResolver is null, so the reader does
		/// not resolve external resources such as DTDs or external entities while the schema is
		/// parsed. Both schema-reading paths of the deserialization constructor use it.
		/// </summary>
		private static XmlTextReader CreateSchemaReader(string schema) 
		{
			XmlTextReader reader = new XmlTextReader(new global::System.IO.StringReader(schema));
			reader.XmlResolver = null;
			return reader;
		}
		
		/// <summary>
		/// Returns the cached table reference without looking it up. After a rebuild or a removal
		/// in which no table named objects2 remains, this is null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public objects2DataTable objects2 
		{
			get 
			{
				return this.tableobjects2;
			}
		}
		
		/// <summary>
		/// Stores the mode in this class's own field instead of the base. Clone therefore copies it
		/// across explicitly.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override System.Data.SchemaSerializationMode SchemaSerializationMode 
		{
			get 
			{
				return this._schemaSerializationMode;
			}
			set 
			{
				this._schemaSerializationMode = value;
			}
		}
		
		/// <summary>
		/// Returns the base collection unchanged. Hidden from designer serialization, because the
		/// table is recreated by InitClass rather than persisted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables 
		{
			get 
			{
				return base.Tables;
			}
		}
		
		/// <summary>
		/// Returns the base relation collection unchanged. No relations are created by this class,
		/// so it stays empty unless callers add to it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations 
		{
			get 
			{
				return base.Relations;
			}
		}
		
		/// <summary>
		/// The base DataSet calls this when it needs the derived set to build its own schema. It
		/// runs the same BeginInit, InitClass, EndInit sequence as the public constructor, but it
		/// does not attach SchemaChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet() 
		{
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
		
		/// <summary>
		/// InitVars points the clone's table reference at the table in the clone's own Tables
		/// collection. It also refreshes that table's column references. The serialization mode
		/// lives in a field of this class, so it is copied by hand.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override DataSet Clone() 
		{
			screendata cln = ((screendata)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
		
		/// <summary>
		/// Returning false tells the component serializer not to persist the Tables collection,
		/// because InitClass rebuilds the table every time the set is constructed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables() 
		{
			return false;
		}
		
		/// <summary>
		/// Returning false keeps the Relations collection out of component serialization, in the
		/// same way as Tables.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations() 
		{
			return false;
		}
		
		/// <summary>
		/// Called when the set is read through XML serialization; the mode is decided from what the
		/// reader holds. In the schema path, Reset empties the set before it is rebuilt the same
		/// way as in the deserialization constructor. For example, XML with an inline objects2
		/// schema and three rows is loaded into the scratch set, a typed table is registered, Merge
		/// copies the columns and all three rows, and InitVars rebinds the references.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(XmlReader reader) 
		{
			if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) 
			{
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["objects2"] != null)) 
				{
					base.Tables.Add(new objects2DataTable(ds.Tables["objects2"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, MissingSchemaAction.Add);
				this.InitVars();
			}
			else 
			{
				// Without an embedded schema, the XML is read into the existing table and columns.
				// InitVars then refreshes the references in case reading changed the collections.
				this.ReadXml(reader);
				this.InitVars();
			}
		}
		
		/// <summary>
		/// Writes this set's schema into a memory stream and parses it back as an XmlSchema object.
		/// The position must be reset to 0, otherwise XmlSchema.Read would start at the end of the
		/// written data and find nothing. Both schema-provider methods below use this.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() 
		{
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}
		
		/// <summary>
		/// Refreshes both levels: the set's table reference and the table's column references.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() 
		{
			this.InitVars(true);
		}
		
		/// <summary>
		/// Looks the table up by name and casts it. The cast throws InvalidCastException if a plain
		/// DataTable is registered under that name, which is why the rebuild paths register the
		/// typed table before merging. When no such table exists, the reference becomes null and
		/// the column refresh is skipped.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars(bool initTable) 
		{
			this.tableobjects2 = ((objects2DataTable)(base.Tables["objects2"]));
			if ((initTable == true)) 
			{
				if ((this.tableobjects2 != null)) 
				{
					this.tableobjects2.InitVars();
				}
			}
		}
		
		/// <summary>
		/// Sets the set name, namespace, constraint enforcement and serialization mode. It then
		/// creates the single typed table, whose constructor builds all 23 columns, and registers
		/// it so base.Tables and tableobjects2 point to the same object.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() 
		{
			this.DataSetName = "screendata";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/screendata.xsd";
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableobjects2 = new objects2DataTable();
			base.Tables.Add(this.tableobjects2);
		}
		
		/// <summary>
		/// Private and returning false. The component serializer finds it by name for the objects2
		/// property and so leaves that property out, because the table is recreated by the
		/// constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeobjects2() 
		{
			return false;
		}
		
		/// <summary>
		/// Only a Remove action triggers InitVars. Removing the objects2 table makes the name
		/// lookup fail, so the reference becomes null instead of pointing at a detached table.
		/// Additions are not handled here, so code that adds the table must call InitVars itself,
		/// as the rebuild paths do.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) 
		{
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) 
			{
				this.InitVars();
			}
		}
		
		/// <summary>
		/// Named in the XmlSchemaProvider attribute on this class. It builds a throwaway instance
		/// to get its schema and adds that schema to the caller's set. It returns a complex type
		/// whose sequence holds one wildcard element limited to this set's namespace.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) 
		{
			screendata ds = new screendata();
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
		/// Signature shared by the four typed row events on objects2DataTable. Each receives the
		/// table as sender and the affected row plus its action.
		/// </summary>
		public delegate void objects2RowChangeEventHandler(object sender, objects2RowChangeEvent e);

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class objects2DataTable : DataTable, System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Each of the 23 column fields caches the DataColumn of the same name. InitClass
			/// creates them and InitVars reads them again from Columns by name, leaving null for
			/// any name that is absent. The row properties depend on these being bound.
			/// </summary>
			private DataColumn columnplatform;
			
			private DataColumn columnuniqueid;
			
			/// <summary>
			/// The only decimal column; row getters unbox its value as decimal.
			/// </summary>
			private DataColumn columntimestamp;
			
			private DataColumn columnclass;
			
			private DataColumn columnclassloc;
			
			private DataColumn columnbaseclass;
			
			private DataColumn columnobjname;
			
			private DataColumn columnparent;
			
			private DataColumn columnproperties;
			
			private DataColumn columnprotected;
			
			private DataColumn columnmethods;
			
			/// <summary>
			/// The only byte-array column, and the only column besides timestamp that is not a
			/// string. No MaxLength is set for it in InitClass.
			/// </summary>
			private DataColumn columnobjcode;
			
			private DataColumn columnole;
			
			private DataColumn columnole2;
			
			/// <summary>
			/// The eight reserved columns are all strings with the same unbounded MaxLength, and
			/// each has its own typed property and null helpers on the row.
			/// </summary>
			private DataColumn columnreserved1;
			
			private DataColumn columnreserved2;
			
			private DataColumn columnreserved3;
			
			private DataColumn columnreserved4;
			
			private DataColumn columnreserved5;
			
			private DataColumn columnreserved6;
			
			private DataColumn columnreserved7;
			
			private DataColumn columnreserved8;
			
			private DataColumn columnuser;
			
			/// <summary>
			/// Sets the table name before InitClass so the columns are added to a table already
			/// named objects2. BeginInit and EndInit wrap the column setup as one initialization.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2DataTable() 
			{
				this.TableName = "objects2";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			/// <summary>
			/// Builds an empty typed table that copies the settings of a table parsed into a
			/// scratch set. Case sensitivity, locale and namespace are copied only when they differ
			/// from the scratch set's values; otherwise the table inherits them from whichever set
			/// it joins. Locales are compared through ToString, so a table locale equal to the
			/// set's is not copied. The source table must belong to a DataSet, because
			/// table.DataSet is dereferenced. No columns are created; Merge supplies them later.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal objects2DataTable(DataTable table) 
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) 
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) 
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			/// <summary>
			/// The base restores columns and rows from info. InitVars then binds the column
			/// references, which the row properties need.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected objects2DataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context) 
			{
				this.InitVars();
			}
			
			/// <summary>
			/// Like every column accessor below, returns the cached field without a lookup, so it
			/// is null until InitClass or InitVars has bound it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn platformColumn 
			{
				get 
				{
					return this.columnplatform;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn uniqueidColumn 
			{
				get 
				{
					return this.columnuniqueid;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn timestampColumn 
			{
				get 
				{
					return this.columntimestamp;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn classColumn 
			{
				get 
				{
					return this.columnclass;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn classlocColumn 
			{
				get 
				{
					return this.columnclassloc;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn baseclassColumn 
			{
				get 
				{
					return this.columnbaseclass;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn objnameColumn 
			{
				get 
				{
					return this.columnobjname;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn parentColumn 
			{
				get 
				{
					return this.columnparent;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn propertiesColumn 
			{
				get 
				{
					return this.columnproperties;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn protectedColumn 
			{
				get 
				{
					return this.columnprotected;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn methodsColumn 
			{
				get 
				{
					return this.columnmethods;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn objcodeColumn 
			{
				get 
				{
					return this.columnobjcode;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn oleColumn 
			{
				get 
				{
					return this.columnole;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ole2Column 
			{
				get 
				{
					return this.columnole2;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved1Column 
			{
				get 
				{
					return this.columnreserved1;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved2Column 
			{
				get 
				{
					return this.columnreserved2;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved3Column 
			{
				get 
				{
					return this.columnreserved3;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved4Column 
			{
				get 
				{
					return this.columnreserved4;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved5Column 
			{
				get 
				{
					return this.columnreserved5;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved6Column 
			{
				get 
				{
					return this.columnreserved6;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved7Column 
			{
				get 
				{
					return this.columnreserved7;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn reserved8Column 
			{
				get 
				{
					return this.columnreserved8;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn userColumn 
			{
				get 
				{
					return this.columnuser;
				}
			}
			
			/// <summary>
			/// Mirrors Rows.Count. Rows that are marked Deleted but not yet accepted are still
			/// counted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count 
			{
				get 
				{
					return this.Rows.Count;
				}
			}
			
			/// <summary>
			/// Casts the row at the given position. Rows raises the error for an index out of
			/// range, and the cast holds because NewRowFromBuilder creates every row as
			/// objects2Row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2Row this[int index] 
			{
				get 
				{
					return ((objects2Row)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// The four typed events are raised by the On overrides below, each after the matching
			/// base handler has run. Handlers receive an objects2RowChangeEvent.
			/// </summary>
			public event objects2RowChangeEventHandler objects2RowChanging;
			
			public event objects2RowChangeEventHandler objects2RowChanged;
			
			public event objects2RowChangeEventHandler objects2RowDeleting;
			
			public event objects2RowChangeEventHandler objects2RowDeleted;
			
			/// <summary>
			/// The row must have been created by this table, for example through Newobjects2Row;
			/// DataRowCollection.Add rejects a row that belongs to another table or is already
			/// added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Addobjects2Row(objects2Row row) 
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Creates a row, fills it positionally through ItemArray, and adds it in one step, so
			/// the row is in the Added state on return. The order of the array must match the
			/// column order in InitClass, because ItemArray is matched by position. For example, a
			/// platform value longer than 8 characters fails the column's MaxLength on assignment,
			/// so nothing is added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2Row Addobjects2Row(string platform, string uniqueid, decimal timestamp, string _class, string classloc, string baseclass, string objname, string parent, string properties, string _protected, string methods, byte[] objcode, string ole, string ole2, string reserved1, string reserved2, string reserved3, string reserved4, string reserved5, string reserved6, string reserved7, string reserved8, string user) 
			{
				objects2Row rowobjects2Row = ((objects2Row)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						platform,
						uniqueid,
						timestamp,
						_class,
						classloc,
						baseclass,
						objname,
						parent,
						properties,
						_protected,
						methods,
						objcode,
						ole,
						ole2,
						reserved1,
						reserved2,
						reserved3,
						reserved4,
						reserved5,
						reserved6,
						reserved7,
						reserved8,
						user};
				rowobjects2Row.ItemArray = columnValuesArray;
				this.Rows.Add(rowobjects2Row);
				return rowobjects2Row;
			}
			
			/// <summary>
			/// Enumerates Rows through the non-generic interface. Items come back typed as object,
			/// but each one is an objects2Row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual System.Collections.IEnumerator GetEnumerator() 
			{
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// The base creates the copy through CreateInstance and copies the schema into it.
			/// InitVars then binds the copy's column references to its own columns instead of
			/// leaving them unset.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override DataTable Clone() 
			{
				objects2DataTable cln = ((objects2DataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			/// <summary>
			/// Makes the base's Clone and Copy produce an objects2DataTable, so the casts in Clone
			/// and elsewhere hold.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override DataTable CreateInstance() 
			{
				return new objects2DataTable();
			}
			
			/// <summary>
			/// Binds each column reference by name. The names must match those used in InitClass
			/// exactly; a name with no column leaves that field null, and the matching row property
			/// then fails when used.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() 
			{
				this.columnplatform = base.Columns["platform"];
				this.columnuniqueid = base.Columns["uniqueid"];
				this.columntimestamp = base.Columns["timestamp"];
				this.columnclass = base.Columns["class"];
				this.columnclassloc = base.Columns["classloc"];
				this.columnbaseclass = base.Columns["baseclass"];
				this.columnobjname = base.Columns["objname"];
				this.columnparent = base.Columns["parent"];
				this.columnproperties = base.Columns["properties"];
				this.columnprotected = base.Columns["protected"];
				this.columnmethods = base.Columns["methods"];
				this.columnobjcode = base.Columns["objcode"];
				this.columnole = base.Columns["ole"];
				this.columnole2 = base.Columns["ole2"];
				this.columnreserved1 = base.Columns["reserved1"];
				this.columnreserved2 = base.Columns["reserved2"];
				this.columnreserved3 = base.Columns["reserved3"];
				this.columnreserved4 = base.Columns["reserved4"];
				this.columnreserved5 = base.Columns["reserved5"];
				this.columnreserved6 = base.Columns["reserved6"];
				this.columnreserved7 = base.Columns["reserved7"];
				this.columnreserved8 = base.Columns["reserved8"];
				this.columnuser = base.Columns["user"];
			}
			
			/// <summary>
			/// Creates the columns in a fixed order, and that order defines the ItemArray positions
			/// used by Addobjects2Row. The class and protected columns carry extended properties
			/// recording that the row exposes them as _class and _protected, because class and
			/// protected are C# keywords.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() 
			{
				this.columnplatform = new DataColumn("platform", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnplatform);
				this.columnuniqueid = new DataColumn("uniqueid", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnuniqueid);
				this.columntimestamp = new DataColumn("timestamp", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columntimestamp);
				this.columnclass = new DataColumn("class", typeof(string), null, MappingType.Element);
				this.columnclass.ExtendedProperties.Add("Generator_ColumnPropNameInRow", "_class");
				this.columnclass.ExtendedProperties.Add("Generator_UserColumnName", "class");
				base.Columns.Add(this.columnclass);
				this.columnclassloc = new DataColumn("classloc", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnclassloc);
				this.columnbaseclass = new DataColumn("baseclass", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnbaseclass);
				this.columnobjname = new DataColumn("objname", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnobjname);
				this.columnparent = new DataColumn("parent", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnparent);
				this.columnproperties = new DataColumn("properties", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnproperties);
				this.columnprotected = new DataColumn("protected", typeof(string), null, MappingType.Element);
				this.columnprotected.ExtendedProperties.Add("Generator_ColumnPropNameInRow", "_protected");
				this.columnprotected.ExtendedProperties.Add("Generator_UserColumnName", "protected");
				base.Columns.Add(this.columnprotected);
				this.columnmethods = new DataColumn("methods", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnmethods);
				this.columnobjcode = new DataColumn("objcode", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnobjcode);
				this.columnole = new DataColumn("ole", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnole);
				this.columnole2 = new DataColumn("ole2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnole2);
				this.columnreserved1 = new DataColumn("reserved1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved1);
				this.columnreserved2 = new DataColumn("reserved2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved2);
				this.columnreserved3 = new DataColumn("reserved3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved3);
				this.columnreserved4 = new DataColumn("reserved4", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved4);
				this.columnreserved5 = new DataColumn("reserved5", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved5);
				this.columnreserved6 = new DataColumn("reserved6", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved6);
				this.columnreserved7 = new DataColumn("reserved7", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved7);
				this.columnreserved8 = new DataColumn("reserved8", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnreserved8);
				this.columnuser = new DataColumn("user", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnuser);
				// Length limits. Platform allows 8 characters and uniqueid allows 10; the
				// remaining string columns allow int.MaxValue, which in practice means no limit.
				// For example, assigning a 9-character platform throws on the setter. Timestamp
				// and objcode get no limit, since MaxLength concerns string columns.
				this.columnplatform.MaxLength = 8;
				this.columnuniqueid.MaxLength = 10;
				this.columnclass.MaxLength = 2147483647;
				this.columnclassloc.MaxLength = 2147483647;
				this.columnbaseclass.MaxLength = 2147483647;
				this.columnobjname.MaxLength = 2147483647;
				this.columnparent.MaxLength = 2147483647;
				this.columnproperties.MaxLength = 2147483647;
				this.columnprotected.MaxLength = 2147483647;
				this.columnmethods.MaxLength = 2147483647;
				this.columnole.MaxLength = 2147483647;
				this.columnole2.MaxLength = 2147483647;
				this.columnreserved1.MaxLength = 2147483647;
				this.columnreserved2.MaxLength = 2147483647;
				this.columnreserved3.MaxLength = 2147483647;
				this.columnreserved4.MaxLength = 2147483647;
				this.columnreserved5.MaxLength = 2147483647;
				this.columnreserved6.MaxLength = 2147483647;
				this.columnreserved7.MaxLength = 2147483647;
				this.columnreserved8.MaxLength = 2147483647;
				this.columnuser.MaxLength = 2147483647;
			}
			
			/// <summary>
			/// Returns a detached row with every column DBNull. It must be added through
			/// Addobjects2Row before it belongs to Rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2Row Newobjects2Row() 
			{
				return ((objects2Row)(this.NewRow()));
			}
			
			/// <summary>
			/// The row factory used by NewRow. It makes every row of this table an objects2Row,
			/// which all the row casts in this class depend on.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
			{
				return new objects2Row(builder);
			}
			
			/// <summary>
			/// Tells the base which row type this table holds, for example when it builds row
			/// arrays.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override Type GetRowType() 
			{
				return typeof(objects2Row);
			}
			
			/// <summary>
			/// Runs the base event first, then raises the typed event if any handler is attached.
			/// The null check skips building event arguments when nobody listens.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) 
			{
				base.OnRowChanged(e);
				if ((this.objects2RowChanged != null)) 
				{
					this.objects2RowChanged(this, new objects2RowChangeEvent(((objects2Row)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised before a change is committed to the row; the base handler runs before typed
			/// subscribers see it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) 
			{
				base.OnRowChanging(e);
				if ((this.objects2RowChanging != null)) 
				{
					this.objects2RowChanging(this, new objects2RowChangeEvent(((objects2Row)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised after a row has been deleted. The row is passed along as it is, still typed
			/// as objects2Row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) 
			{
				base.OnRowDeleted(e);
				if ((this.objects2RowDeleted != null)) 
				{
					this.objects2RowDeleted(this, new objects2RowChangeEvent(((objects2Row)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised before a deletion takes effect, after the base OnRowDeleting has run.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) 
			{
				base.OnRowDeleting(e);
				if ((this.objects2RowDeleting != null)) 
				{
					this.objects2RowDeleting(this, new objects2RowChangeEvent(((objects2Row)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Rows.Remove takes the row out of the collection at once rather than leaving it
			/// marked Deleted, so the removal is not kept as a pending deletion.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Removeobjects2Row(objects2Row row) 
			{
				this.Rows.Remove(row);
			}
			
			/// <summary>
			/// Named in the XmlSchemaProvider attribute on the table class. The sequence holds any
			/// number of XML Schema elements, processed laxly, followed by exactly one diffgram
			/// element. Two fixed attributes record the set's namespace and the table type name. A
			/// throwaway screendata supplies the schema added to the caller's set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) 
			{
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				screendata ds = new screendata();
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
				attribute2.FixedValue = "objects2DataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				return type;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class objects2Row : DataRow 
		{
			
			/// <summary>
			/// The owning table, cast once at construction. Every property uses it to find its
			/// column without a name lookup.
			/// </summary>
			private objects2DataTable tableobjects2;
			
			/// <summary>
			/// Reached through NewRowFromBuilder. The cast holds because that factory runs only for
			/// objects2DataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal objects2Row(DataRowBuilder rb) : 
				base(rb) 
			{
				this.tableobjects2 = ((objects2DataTable)(this.Table));
			}
			
			/// <summary>
			/// Reading a DBNull cell makes the string cast throw InvalidCastException, which is
			/// turned into a StrongTypingException naming the column. Callers check IsplatformNull
			/// first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string platform 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.platformColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'platform\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.platformColumn] = value;
				}
			}
			
			/// <summary>
			/// Same pattern as platform. The setter stores into a column limited to 10 characters,
			/// so a longer string throws.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string uniqueid 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.uniqueidColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'uniqueid\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.uniqueidColumn] = value;
				}
			}
			
			/// <summary>
			/// Unboxes the cell as decimal. A DBNull cell fails the cast and is reported as a
			/// StrongTypingException, so check IstimestampNull first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal timestamp 
			{
				get 
				{
					try 
					{
						return ((decimal)(this[this.tableobjects2.timestampColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'timestamp\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.timestampColumn] = value;
				}
			}
			
			/// <summary>
			/// Named _class because class is a keyword; it reads and writes the column named class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string _class 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.classColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'class\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.classColumn] = value;
				}
			}
			
			/// <summary>
			/// Like the other string properties: a DBNull cell raises StrongTypingException instead
			/// of returning null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string classloc 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.classlocColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'classloc\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.classlocColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string baseclass 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.baseclassColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'baseclass\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.baseclassColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string objname 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.objnameColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'objname\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.objnameColumn] = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the parent column; a DBNull value must be detected with IsparentNull
			/// rather than by comparing with null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string parent 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.parentColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'parent\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.parentColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string properties 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.propertiesColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'properties\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.propertiesColumn] = value;
				}
			}
			
			/// <summary>
			/// Named _protected because protected is a keyword; it maps to the column named
			/// protected.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string _protected 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.protectedColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'protected\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.protectedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string methods 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.methodsColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'methods\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.methodsColumn] = value;
				}
			}
			
			/// <summary>
			/// Returns the stored byte array. A DBNull cell throws StrongTypingException, so check
			/// IsobjcodeNull first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public byte[] objcode 
			{
				get 
				{
					try 
					{
						return ((byte[])(this[this.tableobjects2.objcodeColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'objcode\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.objcodeColumn] = value;
				}
			}
			
			/// <summary>
			/// String access to the ole column, following the same DBNull rule as the other
			/// properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ole 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.oleColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'ole\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.oleColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ole2 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.ole2Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'ole2\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.ole2Column] = value;
				}
			}
			
			/// <summary>
			/// Reserved columns follow the same cast and DBNull pattern as the named ones.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved1 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved1Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved1\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved1Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved2 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved2Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved2\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved2Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved3 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved3Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved3\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved3Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved4 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved4Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved4\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved4Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved5 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved5Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved5\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved5Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved6 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved6Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved6\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved6Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved7 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved7Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved7\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved7Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string reserved8 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.reserved8Column]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'reserved8\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.reserved8Column] = value;
				}
			}
			
			/// <summary>
			/// The last column in the order used by InitClass and Addobjects2Row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string user 
			{
				get 
				{
					try 
					{
						return ((string)(this[this.tableobjects2.userColumn]));
					}
					catch (InvalidCastException e) 
					{
						throw new StrongTypingException("The value for column \'user\' in table \'objects2\' is DBNull.", e);
					}
				}
				set 
				{
					this[this.tableobjects2.userColumn] = value;
				}
			}
			
			/// <summary>
			/// True when the cell holds DBNull. This is the check to make before reading platform,
			/// whose getter throws in that case.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsplatformNull() 
			{
				return this.IsNull(this.tableobjects2.platformColumn);
			}
			
			/// <summary>
			/// Writes DBNull into the cell. Like any assignment, it goes through the base
			/// row-change path, so objects2RowChanging and objects2RowChanged fire.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetplatformNull() 
			{
				this[this.tableobjects2.platformColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsuniqueidNull() 
			{
				return this.IsNull(this.tableobjects2.uniqueidColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetuniqueidNull() 
			{
				this[this.tableobjects2.uniqueidColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstimestampNull() 
			{
				return this.IsNull(this.tableobjects2.timestampColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettimestampNull() 
			{
				this[this.tableobjects2.timestampColumn] = Convert.DBNull;
			}
			
			/// <summary>
			/// The underscore follows the property name _class, not the column name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Is_classNull() 
			{
				return this.IsNull(this.tableobjects2.classColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Set_classNull() 
			{
				this[this.tableobjects2.classColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsclasslocNull() 
			{
				return this.IsNull(this.tableobjects2.classlocColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetclasslocNull() 
			{
				this[this.tableobjects2.classlocColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsbaseclassNull() 
			{
				return this.IsNull(this.tableobjects2.baseclassColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetbaseclassNull() 
			{
				this[this.tableobjects2.baseclassColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsobjnameNull() 
			{
				return this.IsNull(this.tableobjects2.objnameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetobjnameNull() 
			{
				this[this.tableobjects2.objnameColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsparentNull() 
			{
				return this.IsNull(this.tableobjects2.parentColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetparentNull() 
			{
				this[this.tableobjects2.parentColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IspropertiesNull() 
			{
				return this.IsNull(this.tableobjects2.propertiesColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetpropertiesNull() 
			{
				this[this.tableobjects2.propertiesColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Is_protectedNull() 
			{
				return this.IsNull(this.tableobjects2.protectedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Set_protectedNull() 
			{
				this[this.tableobjects2.protectedColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsmethodsNull() 
			{
				return this.IsNull(this.tableobjects2.methodsColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetmethodsNull() 
			{
				this[this.tableobjects2.methodsColumn] = Convert.DBNull;
			}
			
			/// <summary>
			/// Must be checked before reading objcode, since a row created by Newobjects2Row starts
			/// with DBNull here.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsobjcodeNull() 
			{
				return this.IsNull(this.tableobjects2.objcodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetobjcodeNull() 
			{
				this[this.tableobjects2.objcodeColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsoleNull() 
			{
				return this.IsNull(this.tableobjects2.oleColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetoleNull() 
			{
				this[this.tableobjects2.oleColumn] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isole2Null() 
			{
				return this.IsNull(this.tableobjects2.ole2Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setole2Null() 
			{
				this[this.tableobjects2.ole2Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved1Null() 
			{
				return this.IsNull(this.tableobjects2.reserved1Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved1Null() 
			{
				this[this.tableobjects2.reserved1Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved2Null() 
			{
				return this.IsNull(this.tableobjects2.reserved2Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved2Null() 
			{
				this[this.tableobjects2.reserved2Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved3Null() 
			{
				return this.IsNull(this.tableobjects2.reserved3Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved3Null() 
			{
				this[this.tableobjects2.reserved3Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved4Null() 
			{
				return this.IsNull(this.tableobjects2.reserved4Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved4Null() 
			{
				this[this.tableobjects2.reserved4Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved5Null() 
			{
				return this.IsNull(this.tableobjects2.reserved5Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved5Null() 
			{
				this[this.tableobjects2.reserved5Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved6Null() 
			{
				return this.IsNull(this.tableobjects2.reserved6Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved6Null() 
			{
				this[this.tableobjects2.reserved6Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved7Null() 
			{
				return this.IsNull(this.tableobjects2.reserved7Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved7Null() 
			{
				this[this.tableobjects2.reserved7Column] = Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isreserved8Null() 
			{
				return this.IsNull(this.tableobjects2.reserved8Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setreserved8Null() 
			{
				this[this.tableobjects2.reserved8Column] = Convert.DBNull;
			}
			
			/// <summary>
			/// The Is and Set helper pair for the last column, matching the pattern used for all 23
			/// columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsuserNull() 
			{
				return this.IsNull(this.tableobjects2.userColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetuserNull() 
			{
				this[this.tableobjects2.userColumn] = Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class objects2RowChangeEvent : EventArgs
		{
			
			/// <summary>
			/// The row and action are set only in the constructor and exposed through read-only
			/// properties, so the arguments cannot change while handlers run.
			/// </summary>
			private objects2Row eventRow;
			
			private DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2RowChangeEvent(objects2Row row, DataRowAction action) 
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public objects2Row Row 
			{
				get 
				{
					return this.eventRow;
				}
			}
			
			/// <summary>
			/// The DataRowAction reported by the base event, for example Add, Change, Delete or
			/// Commit.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataRowAction Action 
			{
				get 
				{
					return this.eventAction;
				}
			}
		}
	}
}
