/*
 * Maps one table's rows onto a typed data entity built on the dOOdads SqlClientEntity base. Typed
 * properties read and write the named columns of the current row through the base getters and
 * setters. The s_ properties wrap the typed ones as text and treat an empty string as a database
 * null. Where collects filter parameters into the entity's Query. The insert, update and delete
 * commands call stored procedures whose parameters are bound to the row's columns. ColumnNames and
 * PropertyNames translate between column and property names in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Each column name appears as a literal in several places: the typed and s_ accessors, the
	/// WhereParameter tear-offs, CreateParameters' SourceColumn values, ColumnNames and the name
	/// maps. Renaming or adding a column means changing every one of them, because nothing here
	/// derives one from another.
	/// </summary>
	public abstract class _Multrel_QR : SqlClientEntity
	{
		/// <summary>
		/// Sets both the query source and the mapping name to the same string, "Multrel". Code that
		/// changes one of them will probably need to change the other.
		/// </summary>
		public _Multrel_QR()
		{
			this.QuerySource = "Multrel";
			this.MappingName = "Multrel";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached WhereClause is dropped before the base flush. The next read of Where then
		/// builds a new clause with empty per-column caches, instead of handing back WhereParameter
		/// objects from before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		#region Stored Procedure Methods

		/// <summary>
		/// Passes a null parameter dictionary. The procedure name is the base's
		/// SchemaStoredProcedure prefix followed by proc_MultrelLoadAll, with the whole string
		/// inside one pair of brackets. The bool result comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MultrelLoadAll]", parameters);
		}

		/// <summary>
		/// Uses the same load path as LoadAll, with the key-load procedure name. The ListDictionary
		/// is created here and passed on with no entries added to it.
		/// </summary>
		public virtual bool LoadByPrimaryKey()
		{
			ListDictionary parameters = new ListDictionary();
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MultrelLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed accessors do no conversion of their own. Each one forwards to the base Get/Set
		/// method for its CLR type, keyed by the lowercase column string. That string must match
		/// ColumnNames and the SourceColumn set in CreateParameters.
		/// </summary>
		public virtual System.Int32 Multrel_id
		{
			get
			{
				return base.Getint("multrel_id");
			}
			
			set
			{
				base.Setint("multrel_id", value);
			}
		}
		
		/// <summary>
		/// Exposed as Double because the column is bound as SqlDbType.Float in Parameters, and SQL
		/// float maps to System.Double.
		/// </summary>
		public virtual System.Double Record_id
		{
			get
			{
				return base.Getdouble("record_id");
			}
			
			set
			{
				base.Setdouble("record_id", value);
			}
		}
		
		public virtual System.Double Type_nbr
		{
			get
			{
				return base.Getdouble("type_nbr");
			}
			
			set
			{
				base.Setdouble("type_nbr", value);
			}
		}
		
		/// <summary>
		/// The matching parameter is SqlDbType.Char with size 20. Fixed-length char values read
		/// back from SQL Server can carry trailing spaces up to that width.
		/// </summary>
		public virtual System.String Cat_fld1
		{
			get
			{
				return base.Getstring("cat_fld1");
			}
			
			set
			{
				base.Setstring("cat_fld1", value);
			}
		}
		
		public virtual System.String Cat_fld2
		{
			get
			{
				return base.Getstring("cat_fld2");
			}
			
			set
			{
				base.Setstring("cat_fld2", value);
			}
		}
		
		public virtual System.String Cat_fld3
		{
			get
			{
				return base.Getstring("cat_fld3");
			}
			
			set
			{
				base.Setstring("cat_fld3", value);
			}
		}
		
		public virtual System.Double Num_fld1
		{
			get
			{
				return base.Getdouble("num_fld1");
			}
			
			set
			{
				base.Setdouble("num_fld1", value);
			}
		}
		
		public virtual System.Double Num_fld2
		{
			get
			{
				return base.Getdouble("num_fld2");
			}
			
			set
			{
				base.Setdouble("num_fld2", value);
			}
		}
		
		/// <summary>
		/// DateTime column, bound as SqlDbType.DateTime in Parameters, like Dte_fld2 and
		/// UpdateTime.
		/// </summary>
		public virtual DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime("dte_fld1");
			}
			
			set
			{
				base.SetDateTime("dte_fld1", value);
			}
		}
		
		public virtual DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime("dte_fld2");
			}
			
			set
			{
				base.SetDateTime("dte_fld2", value);
			}
		}
		
		public virtual System.Double Pat_fld1
		{
			get
			{
				return base.Getdouble("pat_fld1");
			}
			
			set
			{
				base.Setdouble("pat_fld1", value);
			}
		}
		
		/// <summary>
		/// Bound as SqlDbType.Text, so unlike the Char columns it has no small fixed width.
		/// </summary>
		public virtual System.String Mult_desc
		{
			get
			{
				return base.Getstring("mult_desc");
			}
			
			set
			{
				base.Setstring("mult_desc", value);
			}
		}
		
		/// <summary>
		/// Has only a getter, so callers cannot assign it. Its value enters the row through the
		/// output and input-output Timestamp parameter set in GetInsertCommand and
		/// GetUpdateCommand.
		/// </summary>
		public virtual System.Byte[] Timestamp
		{
			get
			{
				return base.GetByteArray("timestamp");
			}
		}
		
		/// <summary>
		/// This is the only column whose name is mixed-case. The Hashtable lookups in ColumnNames
		/// and PropertyNames use the default case-sensitive comparison, so they need "UpdateTime"
		/// spelled exactly.
		/// </summary>
		public virtual System.DateTime UpdateTime
		{
			get
			{
				return base.GetDateTime("UpdateTime");
			}
			
			set
			{
				base.SetDateTime("UpdateTime", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// The s_ properties map between text and the typed property. A null column reads as
		/// string.Empty, and assigning string.Empty stores a column null. Any other text goes
		/// through the base SetxAsString conversion and then the typed setter, so overrides of that
		/// setter still run. For example, s_Multrel_id = "" sets multrel_id to null, and reading it
		/// back returns "".
		/// </summary>
		public virtual System.String s_Multrel_id
		{
			get
			{
				return this.IsColumnNull("multrel_id") ? string.Empty : base.GetintAsString("multrel_id");
			}
			
			set
			{
				// Only string.Empty takes the null branch. A null reference is not equal to
				// string.Empty, so it goes down the conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull("multrel_id");
				else
					this.Multrel_id = base.SetintAsString("multrel_id", value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string mapping as s_Multrel_id, with text converted through the
		/// base's double conversion.
		/// </summary>
		public virtual System.String s_Record_id
		{
			get
			{
				return this.IsColumnNull("record_id") ? string.Empty : base.GetdoubleAsString("record_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetdoubleAsString("record_id", value);
			}
		}
		
		public virtual System.String s_Type_nbr
		{
			get
			{
				return this.IsColumnNull("type_nbr") ? string.Empty : base.GetdoubleAsString("type_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = base.SetdoubleAsString("type_nbr", value);
			}
		}
		
		/// <summary>
		/// The text path for a string column. It still goes through GetstringAsString and
		/// SetstringAsString, so an empty string becomes a column null rather than an empty value.
		/// </summary>
		public virtual System.String s_Cat_fld1
		{
			get
			{
				return this.IsColumnNull("cat_fld1") ? string.Empty : base.GetstringAsString("cat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld1");
				else
					this.Cat_fld1 = base.SetstringAsString("cat_fld1", value);
			}
		}
		
		public virtual System.String s_Cat_fld2
		{
			get
			{
				return this.IsColumnNull("cat_fld2") ? string.Empty : base.GetstringAsString("cat_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld2");
				else
					this.Cat_fld2 = base.SetstringAsString("cat_fld2", value);
			}
		}
		
		public virtual System.String s_Cat_fld3
		{
			get
			{
				return this.IsColumnNull("cat_fld3") ? string.Empty : base.GetstringAsString("cat_fld3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld3");
				else
					this.Cat_fld3 = base.SetstringAsString("cat_fld3", value);
			}
		}
		
		public virtual System.String s_Num_fld1
		{
			get
			{
				return this.IsColumnNull("num_fld1") ? string.Empty : base.GetdoubleAsString("num_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld1");
				else
					this.Num_fld1 = base.SetdoubleAsString("num_fld1", value);
			}
		}
		
		public virtual System.String s_Num_fld2
		{
			get
			{
				return this.IsColumnNull("num_fld2") ? string.Empty : base.GetdoubleAsString("num_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld2");
				else
					this.Num_fld2 = base.SetdoubleAsString("num_fld2", value);
			}
		}
		
		/// <summary>
		/// Formatting and parsing of the date text are left to the base GetDateTimeAsString and
		/// SetDateTimeAsString. This property adds only the empty-string-to-null rule.
		/// </summary>
		public virtual System.String s_Dte_fld1
		{
			get
			{
				return this.IsColumnNull("dte_fld1") ? string.Empty : base.GetDateTimeAsString("dte_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld1");
				else
					this.Dte_fld1 = base.SetDateTimeAsString("dte_fld1", value);
			}
		}
		
		public virtual System.String s_Dte_fld2
		{
			get
			{
				return this.IsColumnNull("dte_fld2") ? string.Empty : base.GetDateTimeAsString("dte_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld2");
				else
					this.Dte_fld2 = base.SetDateTimeAsString("dte_fld2", value);
			}
		}
		
		public virtual System.String s_Pat_fld1
		{
			get
			{
				return this.IsColumnNull("pat_fld1") ? string.Empty : base.GetdoubleAsString("pat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pat_fld1");
				else
					this.Pat_fld1 = base.SetdoubleAsString("pat_fld1", value);
			}
		}
		
		public virtual System.String s_Mult_desc
		{
			get
			{
				return this.IsColumnNull("mult_desc") ? string.Empty : base.GetstringAsString("mult_desc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("mult_desc");
				else
					this.Mult_desc = base.SetstringAsString("mult_desc", value);
			}
		}
		
		/// <summary>
		/// There is no s_Timestamp counterpart. Timestamp has no setter for the text path to
		/// forward to, and StringPropertyNames has no Timestamp entry either.
		/// </summary>
		public virtual System.String s_UpdateTime
		{
			get
			{
				return this.IsColumnNull("UpdateTime") ? string.Empty : base.GetDateTimeAsString("UpdateTime");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UpdateTime");
				else
					this.UpdateTime = base.SetDateTimeAsString("UpdateTime", value);
			}
		}
		

		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Holds the entity whose Query receives the filter conditions. There are two ways in: the
		/// cached per-column properties on this class, and the uncached properties on TearOff.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then kept, so every access through this clause shares one
			/// TearOffWhereParameter.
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
			/// <summary>
			/// Every property getter here builds a new WhereParameter and registers it with the
			/// entity's Query before returning it. Reading the same property twice therefore adds
			/// two separate conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Multrel_id
				{
					get
					{
						// Example: reading TearOff.Num_fld1 twice gives two distinct parameters on
						// num_fld1, for instance one for each end of a range. Both of them stay
						// registered with the Query.
						WhereParameter where = new WhereParameter("multrel_id", _Multrel_QR.Parameters.Multrel_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", _Multrel_QR.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("type_nbr", _Multrel_QR.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld1", _Multrel_QR.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld2", _Multrel_QR.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld3", _Multrel_QR.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld1", _Multrel_QR.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld2", _Multrel_QR.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld1", _Multrel_QR.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld2", _Multrel_QR.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("pat_fld1", _Multrel_QR.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("mult_desc", _Multrel_QR.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// A timestamp filter can be built here even though the entity's Timestamp property
				/// is read-only.
				/// </summary>
				public WhereParameter Timestamp
				{
					get
					{
						WhereParameter where = new WhereParameter("timestamp", _Multrel_QR.Parameters.Timestamp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter UpdateTime
				{
					get
					{
						WhereParameter where = new WhereParameter("UpdateTime", _Multrel_QR.Parameters.UpdateTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Calls TearOff only on first use and caches the result. Repeated reads of
			/// Where.Multrel_id therefore return and configure a single registered parameter
			/// instead of adding a new one each time.
			/// </summary>
			public WhereParameter Multrel_id
			{
				get
				{
					if(_Multrel_id_W == null)
					{
						_Multrel_id_W = TearOff.Multrel_id;
					}

					return _Multrel_id_W;
				}
			}
	
			public WhereParameter Record_id
			{
				get
				{
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}
	
			public WhereParameter Type_nbr
			{
				get
				{
					if(_Type_nbr_W == null)
					{
						_Type_nbr_W = TearOff.Type_nbr;
					}

					return _Type_nbr_W;
				}
			}
	
			public WhereParameter Cat_fld1
			{
				get
				{
					if(_Cat_fld1_W == null)
					{
						_Cat_fld1_W = TearOff.Cat_fld1;
					}

					return _Cat_fld1_W;
				}
			}
	
			public WhereParameter Cat_fld2
			{
				get
				{
					if(_Cat_fld2_W == null)
					{
						_Cat_fld2_W = TearOff.Cat_fld2;
					}

					return _Cat_fld2_W;
				}
			}
	
			public WhereParameter Cat_fld3
			{
				get
				{
					if(_Cat_fld3_W == null)
					{
						_Cat_fld3_W = TearOff.Cat_fld3;
					}

					return _Cat_fld3_W;
				}
			}
	
			public WhereParameter Num_fld1
			{
				get
				{
					if(_Num_fld1_W == null)
					{
						_Num_fld1_W = TearOff.Num_fld1;
					}

					return _Num_fld1_W;
				}
			}
	
			public WhereParameter Num_fld2
			{
				get
				{
					if(_Num_fld2_W == null)
					{
						_Num_fld2_W = TearOff.Num_fld2;
					}

					return _Num_fld2_W;
				}
			}
	
			public WhereParameter Dte_fld1
			{
				get
				{
					if(_Dte_fld1_W == null)
					{
						_Dte_fld1_W = TearOff.Dte_fld1;
					}

					return _Dte_fld1_W;
				}
			}
	
			public WhereParameter Dte_fld2
			{
				get
				{
					if(_Dte_fld2_W == null)
					{
						_Dte_fld2_W = TearOff.Dte_fld2;
					}

					return _Dte_fld2_W;
				}
			}
	
			public WhereParameter Pat_fld1
			{
				get
				{
					if(_Pat_fld1_W == null)
					{
						_Pat_fld1_W = TearOff.Pat_fld1;
					}

					return _Pat_fld1_W;
				}
			}
	
			public WhereParameter Mult_desc
			{
				get
				{
					if(_Mult_desc_W == null)
					{
						_Mult_desc_W = TearOff.Mult_desc;
					}

					return _Mult_desc_W;
				}
			}
	
			public WhereParameter Timestamp
			{
				get
				{
					if(_Timestamp_W == null)
					{
						_Timestamp_W = TearOff.Timestamp;
					}

					return _Timestamp_W;
				}
			}
	
			public WhereParameter UpdateTime
			{
				get
				{
					if(_UpdateTime_W == null)
					{
						_UpdateTime_W = TearOff.UpdateTime;
					}

					return _UpdateTime_W;
				}
			}
	
			/// <summary>
			/// Clears every cached per-column parameter, then asks the Query to flush its where
			/// parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				_Multrel_id_W = null;
				_Record_id_W = null;
				_Type_nbr_W = null;
				_Cat_fld1_W = null;
				_Cat_fld2_W = null;
				_Cat_fld3_W = null;
				_Num_fld1_W = null;
				_Num_fld2_W = null;
				_Dte_fld1_W = null;
				_Dte_fld2_W = null;
				_Pat_fld1_W = null;
				_Mult_desc_W = null;
				_Timestamp_W = null;
				_UpdateTime_W = null;

				// Runs after the caches are cleared. That way the next read of any column property
				// creates and registers a new parameter, instead of returning one that was
				// registered before this flush.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per filterable column, each filled lazily by the matching property
			/// above. Timestamp is included here even though it has no s_ property.
			/// </summary>
			private WhereParameter _Multrel_id_W;
			private WhereParameter _Record_id_W;
			private WhereParameter _Type_nbr_W;
			private WhereParameter _Cat_fld1_W;
			private WhereParameter _Cat_fld2_W;
			private WhereParameter _Cat_fld3_W;
			private WhereParameter _Num_fld1_W;
			private WhereParameter _Num_fld2_W;
			private WhereParameter _Dte_fld1_W;
			private WhereParameter _Dte_fld2_W;
			private WhereParameter _Pat_fld1_W;
			private WhereParameter _Mult_desc_W;
			private WhereParameter _Timestamp_W;
			private WhereParameter _UpdateTime_W;

			/// <summary>
			/// The owning entity, given at construction. Every tear-off reaches the Query through
			/// this reference, so all filters land on that one entity.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Builds the clause lazily with this entity as its owner. FlushData sets the field back to
		/// null so that a fresh clause is built next time.
		/// </summary>
		public _Multrel_QR.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Multrel_QR.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private _Multrel_QR.WhereClause _whereClause;
		#endregion	
			
		#region Aggregate Clause
		#endregion
		
		#region IDbCommands
		/// <summary>
		/// Builds a stored-procedure command with every column bound through CreateParameters. It
		/// then changes Multrel_id and Timestamp to output, so their values come from the procedure
		/// rather than being sent to it.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MultrelInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// The name indexer only finds parameters that CreateParameters has already added, so
			// that call must come first. A throwaway Parameters instance is built here just to
			// read its name, "@Multrel_id".
			p = cmd.Parameters[ Parameters.Multrel_id.ParameterName ];
			p.Direction = ParameterDirection.Output;
			p = cmd.Parameters[ Parameters.Timestamp.ParameterName ];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
	
		/// <summary>
		/// Same parameter set as insert. Only Timestamp changes direction here, while Multrel_id
		/// stays an input.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MultrelUpdate]";
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[ Parameters.Timestamp.ParameterName ];
			// InputOutput sends the row's current timestamp to the procedure and accepts the value
			// it returns in the same parameter.
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
	
		/// <summary>
		/// Sets only the command type and the procedure name. This method adds no parameters.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MultrelDelete]";
	
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column, in the same order as the property declarations. Each
		/// parameter is bound to its column so that parameter values are taken from the row being
		/// saved. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;		
			p = cmd.Parameters.Add(Parameters.Multrel_id);
			p.SourceColumn = "multrel_id";
			// DataRowVersion.Current means each parameter takes the row's present values,
			// including edits made since the row was loaded.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Type_nbr);
			p.SourceColumn = "type_nbr";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cat_fld1);
			p.SourceColumn = "cat_fld1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cat_fld2);
			p.SourceColumn = "cat_fld2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cat_fld3);
			p.SourceColumn = "cat_fld3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Num_fld1);
			p.SourceColumn = "num_fld1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Num_fld2);
			p.SourceColumn = "num_fld2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Dte_fld1);
			p.SourceColumn = "dte_fld1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Dte_fld2);
			p.SourceColumn = "dte_fld2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_fld1);
			p.SourceColumn = "pat_fld1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Mult_desc);
			p.SourceColumn = "mult_desc";
			p.SourceVersion = DataRowVersion.Current;
			
			// Timestamp is added as an ordinary input here. Its direction is changed afterwards in
			// GetInsertCommand and GetUpdateCommand.
			p = cmd.Parameters.Add(Parameters.Timestamp);
			p.SourceColumn = "timestamp";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UpdateTime);
			p.SourceColumn = "UpdateTime";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion
	
		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter. ADO.NET lets a SqlParameter belong to only one
		/// parameter collection at a time, so reusing a single instance across commands would fail
		/// when it is added a second time.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Multrel_id
			{
				get
				{
					// Size 0 is used for fixed-size types such as int, float and datetime, where
					// the type itself sets the width.
					return new SqlParameter("@Multrel_id", SqlDbType.Int, 0);
				}
			}
	
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Float, 0);
				}
			}
	
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Float, 0);
				}
			}
	
			public static SqlParameter Cat_fld1
			{
				get
				{
					// A fixed-length char of 20. Cat_fld2 and Cat_fld3 use 15.
					return new SqlParameter("@Cat_fld1", SqlDbType.Char, 20);
				}
			}
	
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.Char, 15);
				}
			}
	
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.Char, 15);
				}
			}
	
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Float, 0);
				}
			}
	
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Float, 0);
				}
			}
	
			public static SqlParameter Dte_fld1
			{
				get
				{
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
	
			public static SqlParameter Dte_fld2
			{
				get
				{
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
	
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Float, 0);
				}
			}
	
			public static SqlParameter Mult_desc
			{
				get
				{
					// 2147483647 is Int32.MaxValue, used as the size of the text parameter so it
					// is not limited to a small width.
					return new SqlParameter("@Mult_desc", SqlDbType.Text, 2147483647);
				}
			}
	
			public static SqlParameter Timestamp
			{
				get
				{
					// Size 8 matches the eight-byte SQL Server timestamp (rowversion) type.
					return new SqlParameter("@Timestamp", SqlDbType.Timestamp, 8);
				}
			}
	
			public static SqlParameter UpdateTime
			{
				get
				{
					return new SqlParameter("@UpdateTime", SqlDbType.DateTime, 0);
				}
			}
	
		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// The database column names, as used by the accessors and the SourceColumn bindings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Multrel_id = "multrel_id";
			public const string Record_id = "record_id";
			public const string Type_nbr = "type_nbr";
			public const string Cat_fld1 = "cat_fld1";
			public const string Cat_fld2 = "cat_fld2";
			public const string Cat_fld3 = "cat_fld3";
			public const string Num_fld1 = "num_fld1";
			public const string Num_fld2 = "num_fld2";
			public const string Dte_fld1 = "dte_fld1";
			public const string Dte_fld2 = "dte_fld2";
			public const string Pat_fld1 = "pat_fld1";
			public const string Mult_desc = "mult_desc";
			public const string Timestamp = "timestamp";
			public const string UpdateTime = "UpdateTime";

			/// <summary>
			/// The map is built on the first call and then reused. For example,
			/// ToPropertyName("num_fld1") returns "Num_fld1".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Multrel_id] = _Multrel_QR.PropertyNames.Multrel_id;
					ht[Record_id] = _Multrel_QR.PropertyNames.Record_id;
					ht[Type_nbr] = _Multrel_QR.PropertyNames.Type_nbr;
					ht[Cat_fld1] = _Multrel_QR.PropertyNames.Cat_fld1;
					ht[Cat_fld2] = _Multrel_QR.PropertyNames.Cat_fld2;
					ht[Cat_fld3] = _Multrel_QR.PropertyNames.Cat_fld3;
					ht[Num_fld1] = _Multrel_QR.PropertyNames.Num_fld1;
					ht[Num_fld2] = _Multrel_QR.PropertyNames.Num_fld2;
					ht[Dte_fld1] = _Multrel_QR.PropertyNames.Dte_fld1;
					ht[Dte_fld2] = _Multrel_QR.PropertyNames.Dte_fld2;
					ht[Pat_fld1] = _Multrel_QR.PropertyNames.Pat_fld1;
					ht[Mult_desc] = _Multrel_QR.PropertyNames.Mult_desc;
					ht[Timestamp] = _Multrel_QR.PropertyNames.Timestamp;
					ht[UpdateTime] = _Multrel_QR.PropertyNames.UpdateTime;

				}
				// Hashtable's indexer returns null for a missing key, so an unknown or differently
				// cased name such as "Num_fld1" yields null rather than an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one map is shared by all callers and lives for the rest of the process
			/// once it is built.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// The property names of the typed accessors. Each one differs from its column name only by
		/// the leading capital, except UpdateTime, which is the same in both.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Multrel_id = "Multrel_id";
			public const string Record_id = "Record_id";
			public const string Type_nbr = "Type_nbr";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Num_fld1 = "Num_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Mult_desc = "Mult_desc";
			public const string Timestamp = "Timestamp";
			public const string UpdateTime = "UpdateTime";

			/// <summary>
			/// The reverse of ToPropertyName. For example, ToColumnName("Timestamp") returns
			/// "timestamp", and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Multrel_id] = _Multrel_QR.ColumnNames.Multrel_id;
					ht[Record_id] = _Multrel_QR.ColumnNames.Record_id;
					ht[Type_nbr] = _Multrel_QR.ColumnNames.Type_nbr;
					ht[Cat_fld1] = _Multrel_QR.ColumnNames.Cat_fld1;
					ht[Cat_fld2] = _Multrel_QR.ColumnNames.Cat_fld2;
					ht[Cat_fld3] = _Multrel_QR.ColumnNames.Cat_fld3;
					ht[Num_fld1] = _Multrel_QR.ColumnNames.Num_fld1;
					ht[Num_fld2] = _Multrel_QR.ColumnNames.Num_fld2;
					ht[Dte_fld1] = _Multrel_QR.ColumnNames.Dte_fld1;
					ht[Dte_fld2] = _Multrel_QR.ColumnNames.Dte_fld2;
					ht[Pat_fld1] = _Multrel_QR.ColumnNames.Pat_fld1;
					ht[Mult_desc] = _Multrel_QR.ColumnNames.Mult_desc;
					ht[Timestamp] = _Multrel_QR.ColumnNames.Timestamp;
					ht[UpdateTime] = _Multrel_QR.ColumnNames.UpdateTime;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// The names of the s_ text properties. Timestamp has no entry because there is no
		/// s_Timestamp property.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Multrel_id = "s_Multrel_id";
			public const string Record_id = "s_Record_id";
			public const string Type_nbr = "s_Type_nbr";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Mult_desc = "s_Mult_desc";
			public const string UpdateTime = "s_UpdateTime";
		}
		#endregion		
	}
}
