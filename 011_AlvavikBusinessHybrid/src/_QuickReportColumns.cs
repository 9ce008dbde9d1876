/*
 * Maps rows of the QuickReportColumns data source onto a dOOdads SqlClientEntity. Typed and string
 * properties read and write the nine columns of the current row. Stored procedures, named from
 * SchemaStoredProcedure, load, insert, update and delete rows. A WhereClause object lets callers
 * add filter conditions to the entity's Query. The nested Parameters class builds every stored
 * procedure parameter used here, and ColumnNames and PropertyNames translate between column and
 * property names through lazily built, case-insensitive tables.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a subclass is instantiated; it keeps at most one WhereClause at a time,
	/// created on the first read of Where.
	/// </summary>
	public abstract class _QuickReportColumns : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Null until Where is first read, and null again after FlushData; while set, it holds the
		/// filter builder and its cached per-column conditions for this entity.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// Sets both names the base class uses for this entity to QuickReportColumns.
		/// </summary>
		public _QuickReportColumns()
			: base()
		{
			this.QuerySource = "QuickReportColumns";
			this.MappingName = "QuickReportColumns";
		}
		public override void AddNew()
		{
			base.AddNew();
		}
		/// <summary>
		/// Drops the cached WhereClause before the base flushes its data, so the next read of Where
		/// builds a new WhereClause whose per-column cache starts empty instead of handing back
		/// parameters from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		/// <summary>
		/// The procedure is run with a null parameter list because it takes no arguments; the
		/// result is whatever base.LoadFromSql reports. The brackets enclose the schema prefix and
		/// the procedure name together, so the prefix ends up inside them.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportColumnsLoadAll]", parameters);
		}
		public virtual bool LoadByPrimaryKey(int ColumnId)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(Parameters.ColumnId, ColumnId);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportColumnsLoadByPrimaryKey]", parameters);
		}
		/// <summary>
		/// Typed accessors for the current row; each reads or writes the column named by its quoted
		/// string through the base Getint/Setint or Getstring/Setstring helpers, so that string
		/// must stay spelled like the matching ColumnNames constant.
		/// </summary>
		public virtual int ColumnId
		{
			get
			{
				return base.Getint("ColumnId");
			}
			set
			{
				base.Setint("ColumnId", value);
			}
		}
		public virtual int QuickReportId
		{
			get
			{
				return base.Getint("QuickReportId");
			}
			set
			{
				base.Setint("QuickReportId", value);
			}
		}
		public virtual System.String FieldName
		{
			get
			{
				return base.Getstring("FieldName");
			}
			set
			{
				base.Setstring("FieldName", value);
			}
		}
		public virtual System.String RecordType
		{
			get
			{
				return base.Getstring("RecordType");
			}
			set
			{
				base.Setstring("RecordType", value);
			}
		}
		public virtual int SubfieldIndex
		{
			get
			{
				return base.Getint("SubfieldIndex");
			}
			set
			{
				base.Setint("SubfieldIndex", value);
			}
		}
		public virtual int RowIndex
		{
			get
			{
				return base.Getint("RowIndex");
			}
			set
			{
				base.Setint("RowIndex", value);
			}
		}
		public virtual int Order
		{
			get
			{
				return base.Getint("Order");
			}
			set
			{
				base.Setint("Order", value);
			}
		}
		public virtual System.String Header
		{
			get
			{
				return base.Getstring("Header");
			}
			set
			{
				base.Setstring("Header", value);
			}
		}
		public virtual int Length
		{
			get
			{
				return base.Getint("Length");
			}
			set
			{
				base.Setint("Length", value);
			}
		}
		/// <summary>
		/// String form of a column: the getter returns an empty string when the column is null,
		/// otherwise the base string conversion. The setter treats only the exact empty string as
		/// null; any other value, null included, goes through the base ...AsString helper and its
		/// result is assigned through the typed property. So s_ColumnId = "" nulls the column,
		/// while s_ColumnId = "12" stores whatever SetintAsString returns for "12".
		/// </summary>
		public virtual System.String s_ColumnId
		{
			get
			{
				return IsColumnNull("ColumnId") ? string.Empty : base.GetintAsString("ColumnId");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("ColumnId");
				}
				else
				{
					ColumnId = base.SetintAsString("ColumnId", value);
				}
			}
		}
		public virtual System.String s_QuickReportId
		{
			get
			{
				return IsColumnNull("QuickReportId") ? string.Empty : base.GetintAsString("QuickReportId");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("QuickReportId");
				}
				else
				{
					QuickReportId = base.SetintAsString("QuickReportId", value);
				}
			}
		}
		/// <summary>
		/// Same pattern for a string column, with one consequence: an empty string cannot be stored
		/// through s_FieldName, because the setter turns it into a null column.
		/// </summary>
		public virtual System.String s_FieldName
		{
			get
			{
				return IsColumnNull("FieldName") ? string.Empty : base.GetstringAsString("FieldName");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("FieldName");
				}
				else
				{
					FieldName = base.SetstringAsString("FieldName", value);
				}
			}
		}
		public virtual System.String s_RecordType
		{
			get
			{
				return IsColumnNull("RecordType") ? string.Empty : base.GetstringAsString("RecordType");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("RecordType");
				}
				else
				{
					RecordType = base.SetstringAsString("RecordType", value);
				}
			}
		}
		public virtual System.String s_SubfieldIndex
		{
			get
			{
				return IsColumnNull("SubfieldIndex") ? string.Empty : base.GetintAsString("SubfieldIndex");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("SubfieldIndex");
				}
				else
				{
					SubfieldIndex = base.SetintAsString("SubfieldIndex", value);
				}
			}
		}
		public virtual System.String s_RowIndex
		{
			get
			{
				return IsColumnNull("RowIndex") ? string.Empty : base.GetintAsString("RowIndex");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("RowIndex");
				}
				else
				{
					RowIndex = base.SetintAsString("RowIndex", value);
				}
			}
		}
		public virtual System.String s_Order
		{
			get
			{
				return IsColumnNull("Order") ? string.Empty : base.GetintAsString("Order");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("Order");
				}
				else
				{
					Order = base.SetintAsString("Order", value);
				}
			}
		}
		public virtual System.String s_Header
		{
			get
			{
				return IsColumnNull("Header") ? string.Empty : base.GetstringAsString("Header");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("Header");
				}
				else
				{
					Header = base.SetstringAsString("Header", value);
				}
			}
		}
		public virtual System.String s_Length
		{
			get
			{
				return IsColumnNull("Length") ? string.Empty : base.GetintAsString("Length");
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("Length");
				}
				else
				{
					Length = base.SetintAsString("Length", value);
				}
			}
		}
		/// <summary>
		/// Built on first read and kept until FlushData, so repeated reads while building one query
		/// return the same WhereClause and therefore the same cached WhereParameter objects.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}
		/// <summary>
		/// Both lookups delegate to the nested tables. They return null for a name they do not
		/// know, and throw NullReferenceException when given null, because the name is lowercased
		/// first.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#pragma warning disable 114
		protected override System.Data.IDbCommand GetInsertCommand()
		#pragma warning restore 114
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportColumnsInsert]";
			CreateParameters(cmd);
			System.Data.SqlClient.SqlParameter p;
			// This lookup by ParameterName finds the @ColumnId added by CreateParameters, so that
			// call must come first.
			p = cmd.Parameters[Parameters.ColumnId.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
		#pragma warning disable 114
		/// <summary>
		/// Sends every column, ColumnId included, as input parameters read from the Current row
		/// version, so the procedure receives the row's edited values.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		#pragma warning restore 114
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportColumnsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		#pragma warning disable 114
		protected override System.Data.IDbCommand GetDeleteCommand()
		#pragma warning restore 114
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportColumnsDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ColumnId);
			p.SourceColumn = ColumnNames.ColumnId;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Adds one parameter per column in a fixed order and maps each one to its column through
		/// SourceColumn with the Current row version; that mapping is what lets a data adapter fill
		/// the parameters from each row it processes. The returned value is the command that was
		/// passed in, and the callers here ignore it.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{

			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ColumnId);
			p.SourceColumn = ColumnNames.ColumnId;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.QuickReportId);
			p.SourceColumn = ColumnNames.QuickReportId;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldName);
			p.SourceColumn = ColumnNames.FieldName;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SubfieldIndex);
			p.SourceColumn = ColumnNames.SubfieldIndex;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RowIndex);
			p.SourceColumn = ColumnNames.RowIndex;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Header);
			p.SourceColumn = ColumnNames.Header;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Length);
			p.SourceColumn = ColumnNames.Length;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
		/// <summary>
		/// Each getter returns a new SqlParameter on every access instead of a shared one. A
		/// SqlParameter can belong to only one parameter collection at a time, so adding one
		/// instance to a second command would throw. Int parameters pass size 0; the NVarChar ones
		/// are declared with sizes 50, 30 and 50 for FieldName, RecordType and Header.
		/// </summary>
		public class Parameters 
		{ 
			public static System.Data.SqlClient.SqlParameter ColumnId
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ColumnId", System.Data.SqlDbType.Int, 0);
				}
			}
			public static System.Data.SqlClient.SqlParameter QuickReportId
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@QuickReportId", System.Data.SqlDbType.Int, 0);
				}
			}
			public static System.Data.SqlClient.SqlParameter FieldName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@FieldName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			public static System.Data.SqlClient.SqlParameter RecordType
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@RecordType", System.Data.SqlDbType.NVarChar, 30);
				}
			}
			public static System.Data.SqlClient.SqlParameter SubfieldIndex
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@SubfieldIndex", System.Data.SqlDbType.Int, 0);
				}
			}
			public static System.Data.SqlClient.SqlParameter RowIndex
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@RowIndex", System.Data.SqlDbType.Int, 0);
				}
			}
			public static System.Data.SqlClient.SqlParameter Order
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Order", System.Data.SqlDbType.Int, 0);
				}
			}
			public static System.Data.SqlClient.SqlParameter Header
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Header", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			public static System.Data.SqlClient.SqlParameter Length
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Length", System.Data.SqlDbType.Int, 0);
				}
			}
		}
		/// <summary>
		/// The column-name constants are spelled the same as the property names. ToPropertyName
		/// lowercases its input, so "columnid", "COLUMNID" and "ColumnId" all map to "ColumnId".
		/// </summary>
		public class ColumnNames 
		{ 
			public const string ColumnId = "ColumnId";
			public const string QuickReportId = "QuickReportId";
			public const string FieldName = "FieldName";
			public const string RecordType = "RecordType";
			public const string SubfieldIndex = "SubfieldIndex";
			public const string RowIndex = "RowIndex";
			public const string Order = "Order";
			public const string Header = "Header";
			public const string Length = "Length";
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept for the rest of the process; its
				// keys are stored lowercased to match the lowercased lookup below.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[ColumnId.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.ColumnId;
					ht[QuickReportId.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.QuickReportId;
					ht[FieldName.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.FieldName;
					ht[RecordType.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.RecordType;
					ht[SubfieldIndex.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.SubfieldIndex;
					ht[RowIndex.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.RowIndex;
					ht[Order.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.Order;
					ht[Header.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.Header;
					ht[Length.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.PropertyNames.Length;
				}
				// A name with no entry gets null from the Hashtable indexer, and the cast to
				// string passes that null on to the caller.
				return ((string)ht[columnName.ToLower()]);
			}
			/// <summary>
			/// Static, so one table serves every instance; it stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static System.Collections.Hashtable ht = null;			 
		}
		/// <summary>
		/// Mirror of ColumnNames in the other direction: ToColumnName lowercases the property name
		/// and looks it up in its own lazily built table, returning null when the name is unknown.
		/// </summary>
		public class PropertyNames
		{
			public const string ColumnId = "ColumnId";
			public const string QuickReportId = "QuickReportId";
			public const string FieldName = "FieldName";
			public const string RecordType = "RecordType";
			public const string SubfieldIndex = "SubfieldIndex";
			public const string RowIndex = "RowIndex";
			public const string Order = "Order";
			public const string Header = "Header";
			public const string Length = "Length";
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[ColumnId.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.ColumnId;
					ht[QuickReportId.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.QuickReportId;
					ht[FieldName.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.FieldName;
					ht[RecordType.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.RecordType;
					ht[SubfieldIndex.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.SubfieldIndex;
					ht[RowIndex.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.RowIndex;
					ht[Order.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.Order;
					ht[Header.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.Header;
					ht[Length.ToLower()] = Alvavik.BusinessHybrid._QuickReportColumns.ColumnNames.Length;
				}
				return ((string)ht[propertyName.ToLower()]);
			}
			static System.Collections.Hashtable ht = null;			 
		}
		/// <summary>
		/// Names of the s_ string-form properties, one per column, each being the typed property
		/// name with the s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ColumnId = "s_ColumnId";
			public const string QuickReportId = "s_QuickReportId";
			public const string FieldName = "s_FieldName";
			public const string RecordType = "s_RecordType";
			public const string SubfieldIndex = "s_SubfieldIndex";
			public const string RowIndex = "s_RowIndex";
			public const string Order = "s_Order";
			public const string Header = "s_Header";
			public const string Length = "s_Length";
		}
		/// <summary>
		/// Gives two ways to add a filter condition on a column. The cached properties below
		/// register one WhereParameter per column and return that same object on later reads.
		/// TearOff registers a new one on every read; that is how two conditions on one column are
		/// made, such as a lower and an upper bound on RowIndex.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the owning entity, whose Query receives every WhereParameter this clause
			/// creates.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			/// <summary>
			/// Created on first read and then reused; it holds no per-column state, so one instance
			/// serves every read.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				/// <summary>
				/// Each read builds a WhereParameter from the column name and a fresh SqlParameter,
				/// registers it with the entity's Query at once and returns it. Merely reading the
				/// property registers it, even if the caller never sets a value on the returned
				/// object.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ColumnId
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ColumnId, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.ColumnId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter QuickReportId
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.QuickReportId, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.QuickReportId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter FieldName
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.FieldName, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter RecordType
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.RecordType, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter SubfieldIndex
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.SubfieldIndex, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.SubfieldIndex);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter RowIndex
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.RowIndex, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.RowIndex);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Order
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Order, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Header
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Header, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.Header);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public MyGeneration.dOOdads.WhereParameter Length
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Length, Alvavik.BusinessHybrid._QuickReportColumns.Parameters.Length);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it with the Query,
			/// and stores it; later reads return the stored object without registering again, so
			/// reading ColumnId twice leaves one entry in the Query.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ColumnId
			{
				get { if(_ColumnId_W == null) { _ColumnId_W = TearOff.ColumnId; } return _ColumnId_W; }
			}
			public MyGeneration.dOOdads.WhereParameter QuickReportId
			{
				get { if(_QuickReportId_W == null) { _QuickReportId_W = TearOff.QuickReportId; } return _QuickReportId_W; }
			}
			public MyGeneration.dOOdads.WhereParameter FieldName
			{
				get { if(_FieldName_W == null) { _FieldName_W = TearOff.FieldName; } return _FieldName_W; }
			}
			public MyGeneration.dOOdads.WhereParameter RecordType
			{
				get { if(_RecordType_W == null) { _RecordType_W = TearOff.RecordType; } return _RecordType_W; }
			}
			public MyGeneration.dOOdads.WhereParameter SubfieldIndex
			{
				get { if(_SubfieldIndex_W == null) { _SubfieldIndex_W = TearOff.SubfieldIndex; } return _SubfieldIndex_W; }
			}
			public MyGeneration.dOOdads.WhereParameter RowIndex
			{
				get { if(_RowIndex_W == null) { _RowIndex_W = TearOff.RowIndex; } return _RowIndex_W; }
			}
			public MyGeneration.dOOdads.WhereParameter Order
			{
				get { if(_Order_W == null) { _Order_W = TearOff.Order; } return _Order_W; }
			}
			public MyGeneration.dOOdads.WhereParameter Header
			{
				get { if(_Header_W == null) { _Header_W = TearOff.Header; } return _Header_W; }
			}
			public MyGeneration.dOOdads.WhereParameter Length
			{
				get { if(_Length_W == null) { _Length_W = TearOff.Length; } return _Length_W; }
			}

			/// <summary>
			/// One cache slot per column; null means no cached condition for that column since
			/// construction or the last WhereClauseReset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ColumnId_W = null;
			private MyGeneration.dOOdads.WhereParameter _QuickReportId_W = null;
			private MyGeneration.dOOdads.WhereParameter _FieldName_W = null;
			private MyGeneration.dOOdads.WhereParameter _RecordType_W = null;
			private MyGeneration.dOOdads.WhereParameter _SubfieldIndex_W = null;
			private MyGeneration.dOOdads.WhereParameter _RowIndex_W = null;
			private MyGeneration.dOOdads.WhereParameter _Order_W = null;
			private MyGeneration.dOOdads.WhereParameter _Header_W = null;
			private MyGeneration.dOOdads.WhereParameter _Length_W = null;

			/// <summary>
			/// Clears every cached slot and then flushes the Query's where parameters, keeping the
			/// cache and the Query in step. After a reset, reading ColumnId creates and registers a
			/// new parameter instead of returning the one from before the flush.
			/// </summary>
			public void WhereClauseReset()
			{

				_ColumnId_W = null;
				_QuickReportId_W = null;
				_FieldName_W = null;
				_RecordType_W = null;
				_SubfieldIndex_W = null;
				_RowIndex_W = null;
				_Order_W = null;
				_Header_W = null;
				_Length_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// The entity whose Query collects the parameters; set once by the constructor.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	}
}
