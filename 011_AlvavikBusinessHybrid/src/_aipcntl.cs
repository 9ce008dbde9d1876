/*
 * Maps the aipcntl table onto a dOOdads SqlClientEntity, so each typed property reads or writes
 * one column of the entity's current row. Each column also has an s_ string property that converts
 * text to and from that column and treats an empty string as a database null. Loads and the
 * insert, update and delete commands all call stored procedures whose names are built from
 * SchemaStoredProcedure plus a proc_aipcntl prefix, and the save commands bind their parameters to
 * columns through SourceColumn. The Where property builds a WhereClause on first use; that clause
 * adds WhereParameter objects to the entity's Query and caches one per column until
 * WhereClauseReset, or FlushData drops the whole clause. The nested ColumnNames and PropertyNames
 * classes translate between column and property names through hashtables that are filled on first
 * use, and the IBusinessEntityMappingLookups methods expose them.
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
	/// Abstract, so callers work through a subclass; everything here uses the rows and Query held
	/// by SqlClientEntity.
	/// </summary>
	public abstract class _aipcntl : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Built on the first read of Where and set back to null by FlushData, so each flush starts
		/// with a new clause and empty per-column caches.
		/// </summary>
		private WhereClause _whereClause;
		public _aipcntl()
		{
			// Both names are the table name: QuerySource is the source that Query works against,
			// and MappingName names the mapped table.
			this.QuerySource = "aipcntl";
			this.MappingName = "aipcntl";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
				
		public override void FlushData()
		{
			// Dropping the clause before the base flush means the next Where access creates a new
			// WhereClause, so no cached WhereParameter from the old data is handed out again.
			_whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll Methods
		
		public bool LoadAll()
		{					
			// A null dictionary means the procedure gets no arguments.
			System.Collections.Specialized.ListDictionary parameters = null;	
			
			// The name is wrapped in brackets, so with a SchemaStoredProcedure of "X" the call
			// text is "[Xproc_aipcntlLoadAll]"; the bool is passed straight through from
			// LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcntlLoadAll]", parameters);
		}
		#endregion
				
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int Record_id)
		{					
			ListDictionary parameters = new ListDictionary();									
			// The key is a new SqlParameter named "@Record_id" of type Int, and its value is the
			// id argument; it is the only value passed to the procedure.
			parameters.Add(_aipcntl.Parameters.Record_id, Record_id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcntlLoadByPrimaryKey]", parameters);
		}
		#endregion
				
		#region Properties
	
		/// <summary>
		/// The typed properties below each read or write one column of the current row, named by
		/// its ColumnNames constant; they do no conversion or checks of their own.
		/// </summary>
		public virtual string Park
		{
			get
			{
				return base.Getstring(ColumnNames.Park);
			}
			set
			{
				base.Setstring(ColumnNames.Park, value);
			}
		}
		
		public virtual string Year
		{
			get
			{
				return base.Getstring(ColumnNames.Year);
			}
			set
			{
				base.Setstring(ColumnNames.Year, value);
			}
		}
		
		public virtual string Directory
		{
			get
			{
				return base.Getstring(ColumnNames.Directory);
			}
			set
			{
				base.Setstring(ColumnNames.Directory, value);
			}
		}
		
		public virtual decimal High_cat
		{
			get
			{
				return base.Getdecimal(ColumnNames.High_cat);
			}
			set
			{
				base.Setdecimal(ColumnNames.High_cat, value);
			}
		}
		
		public virtual decimal High_acc
		{
			get
			{
				return base.Getdecimal(ColumnNames.High_acc);
			}
			set
			{
				base.Setdecimal(ColumnNames.High_acc, value);
			}
		}
		
		public virtual decimal Rand_inv
		{
			get
			{
				return base.Getdecimal(ColumnNames.Rand_inv);
			}
			set
			{
				base.Setdecimal(ColumnNames.Rand_inv, value);
			}
		}
		
		public virtual decimal Ctrl_inv
		{
			get
			{
				return base.Getdecimal(ColumnNames.Ctrl_inv);
			}
			set
			{
				base.Setdecimal(ColumnNames.Ctrl_inv, value);
			}
		}
		
		public virtual decimal Access_inv
		{
			get
			{
				return base.Getdecimal(ColumnNames.Access_inv);
			}
			set
			{
				base.Setdecimal(ColumnNames.Access_inv, value);
			}
		}
		
		public virtual string Add_by
		{
			get
			{
				return base.Getstring(ColumnNames.Add_by);
			}
			set
			{
				base.Setstring(ColumnNames.Add_by, value);
			}
		}
		
		public virtual DateTime Add_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Add_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}
			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}
		
		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// Record_id is the key that LoadByPrimaryKey and the delete command use, and the insert
		/// command reads it back as an output parameter.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return base.Getint(ColumnNames.Record_id);
			}
			set
			{
				base.Setint(ColumnNames.Record_id, value);
			}
		}
		#endregion
		#region String Properties

		/// <summary>
		/// Each s_ getter returns an empty string when the column is null and otherwise the base
		/// class's text form of the value. Each setter turns exactly string.Empty into a column
		/// null; any other value, null included, goes through the base AsString conversion and is
		/// then assigned through the typed property.
		/// </summary>
		public virtual string s_Park
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Park) ? string.Empty : base.GetstringAsString(ColumnNames.Park);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Park);
				else
					this.Park = base.SetstringAsString(ColumnNames.Park, value);
			}
		}
		
		public virtual string s_Year
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Year) ? string.Empty : base.GetstringAsString(ColumnNames.Year);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Year);
				else
					this.Year = base.SetstringAsString(ColumnNames.Year, value);
			}
		}
		
		public virtual string s_Directory
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Directory) ? string.Empty : base.GetstringAsString(ColumnNames.Directory);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Directory);
				else
					this.Directory = base.SetstringAsString(ColumnNames.Directory, value);
			}
		}
		
		/// <summary>
		/// The text is parsed by SetdecimalAsString before it reaches High_cat, so whatever that
		/// parse accepts or rejects decides what the column can receive.
		/// </summary>
		public virtual string s_High_cat
		{
			get
			{
				return this.IsColumnNull(ColumnNames.High_cat) ? string.Empty : base.GetdecimalAsString(ColumnNames.High_cat);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.High_cat);
				else
					this.High_cat = base.SetdecimalAsString(ColumnNames.High_cat, value);
			}
		}
		
		public virtual string s_High_acc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.High_acc) ? string.Empty : base.GetdecimalAsString(ColumnNames.High_acc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.High_acc);
				else
					this.High_acc = base.SetdecimalAsString(ColumnNames.High_acc, value);
			}
		}
		
		public virtual string s_Rand_inv
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rand_inv) ? string.Empty : base.GetdecimalAsString(ColumnNames.Rand_inv);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rand_inv);
				else
					this.Rand_inv = base.SetdecimalAsString(ColumnNames.Rand_inv, value);
			}
		}
		
		public virtual string s_Ctrl_inv
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ctrl_inv) ? string.Empty : base.GetdecimalAsString(ColumnNames.Ctrl_inv);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ctrl_inv);
				else
					this.Ctrl_inv = base.SetdecimalAsString(ColumnNames.Ctrl_inv, value);
			}
		}
		
		public virtual string s_Access_inv
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Access_inv) ? string.Empty : base.GetdecimalAsString(ColumnNames.Access_inv);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Access_inv);
				else
					this.Access_inv = base.SetdecimalAsString(ColumnNames.Access_inv, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Dates go through GetDateTimeAsString and SetDateTimeAsString, so the text format is
		/// whatever those base methods use, not one fixed here.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// Setting "" makes the key column null rather than zero; any other text is converted by
		/// SetintAsString before it is assigned to Record_id.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		#endregion			
		
		#region Where Clause
		/// <summary>
		/// Holds the entity whose Query receives the parameters and caches one WhereParameter per
		/// column, so filter code can read Where.Park several times and still add only one
		/// condition for that column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused; it has no cache, so every read of one of its
			/// properties adds another condition.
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
			/// Each property builds a new WhereParameter from the matching column name and
			/// parameter template and adds it to the entity's Query right away, so reading
			/// TearOff.Park twice adds two separate Park conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Park
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Park, _aipcntl.Parameters.Park);
						// The parameter is added to the Query before it is returned, so it is
						// already part of the query when the caller sets its value or operator.
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Year
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Year, _aipcntl.Parameters.Year);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Directory
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Directory, _aipcntl.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter High_cat
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.High_cat, _aipcntl.Parameters.High_cat);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter High_acc
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.High_acc, _aipcntl.Parameters.High_acc);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Rand_inv
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Rand_inv, _aipcntl.Parameters.Rand_inv);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Ctrl_inv
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Ctrl_inv, _aipcntl.Parameters.Ctrl_inv);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Access_inv
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Access_inv, _aipcntl.Parameters.Access_inv);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Add_by
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Add_by, _aipcntl.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Add_dte
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Add_dte, _aipcntl.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Change_by
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Change_by, _aipcntl.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Change_dte
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Change_dte, _aipcntl.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Record_id
				{
					get 
					{ 
						WhereParameter param = new WhereParameter(_aipcntl.ColumnNames.Record_id, _aipcntl.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
			
				/// <summary>
				/// Back reference to the clause, used to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read goes through TearOff, which creates the parameter and adds it to the
			/// Query; later reads return that same object until WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter Park
			{
				get
				{
					if(_Park_W == null)
					{
						_Park_W = TearOff.Park;
					}
					
					return _Park_W;
				}
			}
					
			public WhereParameter Year
			{
				get
				{
					if(_Year_W == null)
					{
						_Year_W = TearOff.Year;
					}
					
					return _Year_W;
				}
			}
					
			public WhereParameter Directory
			{
				get
				{
					if(_Directory_W == null)
					{
						_Directory_W = TearOff.Directory;
					}
					
					return _Directory_W;
				}
			}
					
			public WhereParameter High_cat
			{
				get
				{
					if(_High_cat_W == null)
					{
						_High_cat_W = TearOff.High_cat;
					}
					
					return _High_cat_W;
				}
			}
					
			public WhereParameter High_acc
			{
				get
				{
					if(_High_acc_W == null)
					{
						_High_acc_W = TearOff.High_acc;
					}
					
					return _High_acc_W;
				}
			}
					
			public WhereParameter Rand_inv
			{
				get
				{
					if(_Rand_inv_W == null)
					{
						_Rand_inv_W = TearOff.Rand_inv;
					}
					
					return _Rand_inv_W;
				}
			}
					
			public WhereParameter Ctrl_inv
			{
				get
				{
					if(_Ctrl_inv_W == null)
					{
						_Ctrl_inv_W = TearOff.Ctrl_inv;
					}
					
					return _Ctrl_inv_W;
				}
			}
					
			public WhereParameter Access_inv
			{
				get
				{
					if(_Access_inv_W == null)
					{
						_Access_inv_W = TearOff.Access_inv;
					}
					
					return _Access_inv_W;
				}
			}
					
			public WhereParameter Add_by
			{
				get
				{
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}
					
					return _Add_by_W;
				}
			}
					
			public WhereParameter Add_dte
			{
				get
				{
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}
					
					return _Add_dte_W;
				}
			}
					
			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}
					
					return _Change_by_W;
				}
			}
					
			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}
					
					return _Change_dte_W;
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
				
			/// <summary>
			/// Clears both the per-column caches and the Query's where parameters. If only the
			/// caches were cleared, old conditions would stay in the Query; if only the Query were
			/// flushed, the cached properties would hand back parameters the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_Park_W = null;
				_Year_W = null;
				_Directory_W = null;
				_High_cat_W = null;
				_High_acc_W = null;
				_Rand_inv_W = null;
				_Ctrl_inv_W = null;
				_Access_inv_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Record_id_W = null;
				
				// After this the clause is empty, and the next property read adds a new parameter.
				this._entity.Query.FlushWhereParameters();
			}
				
		
			/// <summary>
			/// One cache slot per column; null means no parameter for that column has been added
			/// through the cached properties since the last reset.
			/// </summary>
			private WhereParameter _Park_W = null;
			private WhereParameter _Year_W = null;
			private WhereParameter _Directory_W = null;
			private WhereParameter _High_cat_W = null;
			private WhereParameter _High_acc_W = null;
			private WhereParameter _Rand_inv_W = null;
			private WhereParameter _Ctrl_inv_W = null;
			private WhereParameter _Access_inv_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Record_id_W = null;
			
			/// <summary>
			/// Typed as BusinessEntity, so the clause only uses its Query and does not depend on
			/// the aipcntl members.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Built on the first read and kept in _whereClause until FlushData sets it back to null.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		#endregion
		
		#region IBusinessEntityMappingLookups
		
			/// <summary>
			/// Passes the call to ColumnNames.ToPropertyName, which ignores case and returns null
			/// for an unknown column.
			/// </summary>
			public string ColumnNameToPropertyName(string columnName)
			{
				return _aipcntl.ColumnNames.ToPropertyName(columnName);
			}
		
			/// <summary>
			/// Passes the call to PropertyNames.ToColumnName, which ignores case and returns null
			/// for an unknown property.
			/// </summary>
			public string PropertyNameToColumnName(string propertyName)
			{
				return _aipcntl.PropertyNames.ToColumnName(propertyName);
			}
			#endregion
		#region Parameters
		
		/// <summary>
		/// Builds the stored procedure command for new rows; all column parameters come from
		/// CreateParameters and read the row's current values.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcntlInsert]";
			CreateParameters(cmd);
			// This lookup by the name "@Record_id" depends on CreateParameters having added that
			// parameter first. Setting it to Output lets the procedure return the id, and because
			// the parameter is bound to record_id through SourceColumn, that value can be copied
			// into the row.
			SqlParameter p; p = (SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName]; p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Sends every column, including Record_id as an ordinary input, so the procedure gets both
		/// the key and the new values from the row's current version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcntlUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// A delete needs only the key, so this command has just the one parameter, bound to the
		/// current record_id value.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcntlDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds all thirteen column parameters and binds each to its column and to
		/// DataRowVersion.Current. It returns the same command it was given, and the callers in
		/// this class ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{			
			SqlParameter p;

			p = cmd.Parameters.Add(Parameters.Park);
			p.SourceColumn = ColumnNames.Park;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Year);
			p.SourceColumn = ColumnNames.Year;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Directory);
			p.SourceColumn = ColumnNames.Directory;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.High_cat);
			p.SourceColumn = ColumnNames.High_cat;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.High_acc);
			p.SourceColumn = ColumnNames.High_acc;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Rand_inv);
			p.SourceColumn = ColumnNames.Rand_inv;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ctrl_inv);
			p.SourceColumn = ColumnNames.Ctrl_inv;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Access_inv);
			p.SourceColumn = ColumnNames.Access_inv;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}	
		#endregion
		
		#region Parameters Struct
		/// <summary>
		/// Each getter returns a new SqlParameter. A SqlParameter can belong to only one parameter
		/// collection, so a new one is needed for every command and every load call.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Park
			{
				get
				{
					// Name, SQL type and size are fixed here. The insert, update and delete
					// commands and the LoadByPrimaryKey dictionary all use these templates, so a
					// schema change must be made here.
					return new SqlParameter("@Park", SqlDbType.NVarChar, 20);
				}
			}
		
			public static SqlParameter Year
			{
				get
				{
					return new SqlParameter("@Year", SqlDbType.VarChar, 4);
				}
			}
		
			public static SqlParameter Directory
			{
				get
				{
					// Sized with 1073741823 for the NText type; this is the only text column with
					// a size in the hundreds of millions, while the others have sizes between 4
					// and 20.
					return new SqlParameter("@Directory", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter High_cat
			{
				get
				{
					// Size 0 is passed for the decimal, date and int parameters, and precision and
					// scale are not set here for any of them.
					return new SqlParameter("@High_cat", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter High_acc
			{
				get
				{
					return new SqlParameter("@High_acc", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Rand_inv
			{
				get
				{
					return new SqlParameter("@Rand_inv", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Ctrl_inv
			{
				get
				{
					return new SqlParameter("@Ctrl_inv", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Access_inv
			{
				get
				{
					return new SqlParameter("@Access_inv", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by share the VarChar size of 6.
					return new SqlParameter("@Add_by", SqlDbType.VarChar, 6);
				}
			}
		
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.VarChar, 6);
				}
			}
		
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// The constants are the lowercase column names used for every row access, SourceColumn
		/// binding and WhereParameter in this class.
		/// </summary>
		public class ColumnNames
		{
			public const string Park = "park";
			public const string Year = "year";
			public const string Directory = "directory";
			public const string High_cat = "high_cat";
			public const string High_acc = "high_acc";
			public const string Rand_inv = "rand_inv";
			public const string Ctrl_inv = "ctrl_inv";
			public const string Access_inv = "access_inv";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string Record_id = "record_id";
			
			/// <summary>
			/// Builds the shared table on the first call, then looks the name up in lowercase, so
			/// "PARK" and "park" both give "Park". A name that is not a column gives null, because
			/// the Hashtable indexer returns null for a missing key, and a null argument throws
			/// when ToLower is called.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// The keys are lowercased here as well, so lookups ignore case even if a
					// constant is later changed to mixed case.
					ht[Park.ToLower()] = _aipcntl.PropertyNames.Park;
					ht[Year.ToLower()] = _aipcntl.PropertyNames.Year;
					ht[Directory.ToLower()] = _aipcntl.PropertyNames.Directory;
					ht[High_cat.ToLower()] = _aipcntl.PropertyNames.High_cat;
					ht[High_acc.ToLower()] = _aipcntl.PropertyNames.High_acc;
					ht[Rand_inv.ToLower()] = _aipcntl.PropertyNames.Rand_inv;
					ht[Ctrl_inv.ToLower()] = _aipcntl.PropertyNames.Ctrl_inv;
					ht[Access_inv.ToLower()] = _aipcntl.PropertyNames.Access_inv;
					ht[Add_by.ToLower()] = _aipcntl.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _aipcntl.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _aipcntl.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _aipcntl.PropertyNames.Change_dte;
					ht[Record_id.ToLower()] = _aipcntl.PropertyNames.Record_id;
				}

				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so one table is shared by all instances and filled only once.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string Park = "Park";
			public const string Year = "Year";
			public const string Directory = "Directory";
			public const string High_cat = "High_cat";
			public const string High_acc = "High_acc";
			public const string Rand_inv = "Rand_inv";
			public const string Ctrl_inv = "Ctrl_inv";
			public const string Access_inv = "Access_inv";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Record_id = "Record_id";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, also ignoring case: "RECORD_ID" and
			/// "Record_id" both give "record_id", and an unknown property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Park.ToLower()] = _aipcntl.ColumnNames.Park;
					ht[Year.ToLower()] = _aipcntl.ColumnNames.Year;
					ht[Directory.ToLower()] = _aipcntl.ColumnNames.Directory;
					ht[High_cat.ToLower()] = _aipcntl.ColumnNames.High_cat;
					ht[High_acc.ToLower()] = _aipcntl.ColumnNames.High_acc;
					ht[Rand_inv.ToLower()] = _aipcntl.ColumnNames.Rand_inv;
					ht[Ctrl_inv.ToLower()] = _aipcntl.ColumnNames.Ctrl_inv;
					ht[Access_inv.ToLower()] = _aipcntl.ColumnNames.Access_inv;
					ht[Add_by.ToLower()] = _aipcntl.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _aipcntl.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _aipcntl.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _aipcntl.ColumnNames.Change_dte;
					ht[Record_id.ToLower()] = _aipcntl.ColumnNames.Record_id;
				}

				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, filled on the first call to
			/// ToColumnName.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, keyed by column: for example, Park gives "s_Park".
		/// There is no lookup table here, only the constants.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Park = "s_Park";
			public const string Year = "s_Year";
			public const string Directory = "s_Directory";
			public const string High_cat = "s_High_cat";
			public const string High_acc = "s_High_acc";
			public const string Rand_inv = "s_Rand_inv";
			public const string Ctrl_inv = "s_Ctrl_inv";
			public const string Access_inv = "s_Access_inv";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Record_id = "s_Record_id";
		}
		#endregion
	}
}
