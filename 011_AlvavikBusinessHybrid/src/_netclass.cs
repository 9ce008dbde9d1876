/*
 * Maps rows of one database table onto a typed entity built on the dOOdads SqlClientEntity base,
 * and loads and saves them through stored procedures whose names are SchemaStoredProcedure plus a
 * fixed suffix, wrapped in brackets. Typed properties read and write columns through the base
 * getters and setters. The s_ properties give string forms in which an empty string stands for a
 * database null. The nested WhereClause creates WhereParameter objects on demand and registers
 * them on the entity's Query, and FlushData drops the cached clause. Parameters supplies fresh
 * SqlParameter definitions that the load, insert, update and delete commands share, while
 * ColumnNames and PropertyNames translate between column and property names without regard to
 * case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract class _netclass : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _netclass()
		{
			// QuerySource and MappingName are both given the same table name for the base class to
			// use.
			this.QuerySource = "netclass";
			this.MappingName = "netclass";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached clause is cleared before the base flush so the next use of Where builds a
			// new WhereClause instead of reusing WhereParameter objects from the previous query.
			_whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll Methods
		
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// The brackets wrap the schema prefix and the name together, so a prefix of "dbo."
			// gives "[dbo.proc_netclassLoadAll]"; a null parameter list means the procedure is
			// called with no arguments.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_netclassLoadAll]", parameters);
		}		
		#endregion
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(Int32 Class_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The ListDictionary key is a newly built SqlParameter that carries the name, type and
			// size, and the entry's value is the key being looked up.
			parameters.Add(_netclass.Parameters.Class_id, Class_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_netclassLoadByPrimaryKey]", parameters);
		}
		#endregion

		#region Properties
		
		
		public virtual Int32 Class_id
		{
			get
			{
				return base.Getint("class_id");
			}
			
			set
			{
				base.Setint("class_id", value);
			}
		}
		
		
		public virtual String Class_name
		{
			get
			{
				return base.Getstring("class_name");
			}
			
			set
			{
				base.Setstring("class_name", value);
			}
		}
		
		
		public virtual String Ab
		{
			get
			{
				return base.Getstring("ab");
			}
			
			set
			{
				base.Setstring("ab", value);
			}
		}
		
		
		public virtual Boolean Locked
		{
			get
			{
				return base.Getbool("locked");
			}
			
			set
			{
				base.Setbool("locked", value);
			}
		}
		
		
		public virtual String TopLevelTerm
		{
			get
			{
				return base.Getstring("TopLevelTerm");
			}
			
			set
			{
				base.Setstring("TopLevelTerm", value);
			}
		}
		
		
		public virtual Int32 TopLevelID
		{
			get
			{
				return base.Getint("TopLevelID");
			}
			
			set
			{
				base.Setint("TopLevelID", value);
			}
		}
		
		
		
		
		public virtual String s_Class_id
		{
			get
			{
				// The getter returns String.Empty for a null column instead of a formatted value.
				return IsColumnNull("class_id") ? String.Empty : base.GetintAsString("class_id");
			}
			
			set
			{
				// Only an exact empty string clears the column: "" calls SetColumnNull, while "42"
				// goes through SetintAsString and the typed Class_id setter; a null reference
				// takes the else branch.
				if(String.Empty == value)
				    this.SetColumnNull("class_id");
				else
					Class_id = base.SetintAsString("class_id", value);
			}
		}
		
		public virtual String s_Class_name
		{
			get
			{
				return IsColumnNull("class_name") ? String.Empty : base.GetstringAsString("class_name");
			}
			
			set
			{
				if(String.Empty == value)
				    this.SetColumnNull("class_name");
				else
					Class_name = base.SetstringAsString("class_name", value);
			}
		}
		
		public virtual String s_Ab
		{
			get
			{
				return IsColumnNull("ab") ? String.Empty : base.GetstringAsString("ab");
			}
			
			set
			{
				if(String.Empty == value)
				    this.SetColumnNull("ab");
				else
					Ab = base.SetstringAsString("ab", value);
			}
		}
		
		public virtual String s_Locked
		{
			get
			{
				// Same pattern for the bit column: a null value reads as "", and any other value
				// is formatted by GetboolAsString.
				return IsColumnNull("locked") ? String.Empty : base.GetboolAsString("locked");
			}
			
			set
			{
				if(String.Empty == value)
				    this.SetColumnNull("locked");
				else
					Locked = base.SetboolAsString("locked", value);
			}
		}
		
		public virtual String s_TopLevelTerm
		{
			get
			{
				return IsColumnNull("TopLevelTerm") ? String.Empty : base.GetstringAsString("TopLevelTerm");
			}
			
			set
			{
				if(String.Empty == value)
				    this.SetColumnNull("TopLevelTerm");
				else
					TopLevelTerm = base.SetstringAsString("TopLevelTerm", value);
			}
		}
		
		public virtual String s_TopLevelID
		{
			get
			{
				return IsColumnNull("TopLevelID") ? String.Empty : base.GetintAsString("TopLevelID");
			}
			
			set
			{
				if(String.Empty == value)
				    this.SetColumnNull("TopLevelID");
				else
					TopLevelID = base.SetintAsString("TopLevelID", value);
			}
		}
		
		#endregion		

		#region Where Clause
		/// <summary>
		/// Builds filters on the owning entity in two ways: the direct properties cache one
		/// WhereParameter per column, so reading them again returns the same object and adds no
		/// second condition; TearOff adds a new condition on every read, so one column can be
		/// filtered more than once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The TearOff helper is created once per WhereClause and shares this clause's
					// entity.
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
				

				public WhereParameter Class_id
				{
					get
					{
						// A new WhereParameter is built and added to the entity's Query on every
						// read, so reading Class_id twice here registers two separate conditions.
						WhereParameter where = new WhereParameter("class_id", _netclass.Parameters.Class_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Class_name
				{
					get
					{
						WhereParameter where = new WhereParameter("class_name", _netclass.Parameters.Class_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Ab
				{
					get
					{
						WhereParameter where = new WhereParameter("ab", _netclass.Parameters.Ab);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Locked
				{
					get
					{
						WhereParameter where = new WhereParameter("locked", _netclass.Parameters.Locked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter TopLevelTerm
				{
					get
					{
						WhereParameter where = new WhereParameter("TopLevelTerm", _netclass.Parameters.TopLevelTerm);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter TopLevelID
				{
					get
					{
						WhereParameter where = new WhereParameter("TopLevelID", _netclass.Parameters.TopLevelID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter Class_id
			{
				get 
				{
					// Only the first read registers a parameter, through TearOff; later reads
					// return the cached one so the query holds a single condition for this column.
					if(_Class_id_W == null)
					{
						_Class_id_W = TearOff.Class_id;
					}
					
					return _Class_id_W;
				}
			}
			
			public WhereParameter Class_name
			{
				get 
				{
					if(_Class_name_W == null)
					{
						_Class_name_W = TearOff.Class_name;
					}
					
					return _Class_name_W;
				}
			}
			
			public WhereParameter Ab
			{
				get 
				{
					if(_Ab_W == null)
					{
						_Ab_W = TearOff.Ab;
					}
					
					return _Ab_W;
				}
			}
			
			public WhereParameter Locked
			{
				get 
				{
					if(_Locked_W == null)
					{
						_Locked_W = TearOff.Locked;
					}
					
					return _Locked_W;
				}
			}
			
			public WhereParameter TopLevelTerm
			{
				get 
				{
					if(_TopLevelTerm_W == null)
					{
						_TopLevelTerm_W = TearOff.TopLevelTerm;
					}
					
					return _TopLevelTerm_W;
				}
			}
			
			public WhereParameter TopLevelID
			{
				get 
				{
					if(_TopLevelID_W == null)
					{
						_TopLevelID_W = TearOff.TopLevelID;
					}
					
					return _TopLevelID_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed: flushing the query alone would leave cached parameters that
			/// are never added again on the next read, and clearing the caches alone would leave
			/// the old conditions in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Class_id_W = null;
				_Class_name_W = null;
				_Ab_W = null;
				_Locked_W = null;
				_TopLevelTerm_W = null;
				_TopLevelID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Class_id_W = null;
			private WhereParameter _Class_name_W = null;
			private WhereParameter _Ab_W = null;
			private WhereParameter _Locked_W = null;
			private WhereParameter _TopLevelTerm_W = null;
			private WhereParameter _TopLevelID_W = null;
			
			/// <summary>
			/// This is the entity whose Query receives every parameter, whether it was created
			/// directly or through TearOff.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

		}
		
		public WhereClause Where
		{
			get
			{
				// The clause is built on first use and lives until FlushData clears it.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		#endregion
    		    
		/// <summary>
		/// Delegates to the ColumnNames lookup table; a name that is not known returns null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _netclass.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _netclass.PropertyNames.ToColumnName(propertyName);
		}
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter, so every command gets its own instance; one
		/// SqlParameter cannot belong to two SqlParameterCollections. Sizes are 0 for the Int and
		/// Bit types, 16 and 100 for the NVarChar columns and 3 for the NChar column.
		/// </summary>
		public class Parameters 
		{
			
			static public SqlParameter Class_id
			{
				get
				{
					return new SqlParameter("@Class_id", SqlDbType.Int, 0);
				}	
			}
			
			static public SqlParameter Class_name
			{
				get
				{
					return new SqlParameter("@Class_name", SqlDbType.NVarChar, 16);
				}	
			}
			
			static public SqlParameter Ab
			{
				get
				{
					return new SqlParameter("@Ab", SqlDbType.NChar, 3);
				}	
			}
			
			static public SqlParameter Locked
			{
				get
				{
					return new SqlParameter("@Locked", SqlDbType.Bit, 0);
				}	
			}
			
			static public SqlParameter TopLevelTerm
			{
				get
				{
					return new SqlParameter("@TopLevelTerm", SqlDbType.NVarChar, 100);
				}	
			}
			
			static public SqlParameter TopLevelID
			{
				get
				{
					return new SqlParameter("@TopLevelID", SqlDbType.Int, 0);
				}	
			}
			
		}
		#endregion
	
		#region ColumnNames
		public class ColumnNames
		{
			static private Hashtable ht;

			public const string Class_id = "class_id";
			public const string Class_name = "class_name";
			public const string Ab = "ab";
			public const string Locked = "locked";
			public const string TopLevelTerm = "TopLevelTerm";
			public const string TopLevelID = "TopLevelID";

            public static string ToPropertyName(string columnName)
            {
                // The table is filled on the first call and reused after that.
                if (ht == null)
                {
                    // Keys are stored in lower case.
                    ht = new Hashtable();
                    
					ht[Class_id.ToLower()] = _netclass.PropertyNames.Class_id;
					ht[Class_name.ToLower()] = _netclass.PropertyNames.Class_name;
					ht[Ab.ToLower()] = _netclass.PropertyNames.Ab;
					ht[Locked.ToLower()] = _netclass.PropertyNames.Locked;
					ht[TopLevelTerm.ToLower()] = _netclass.PropertyNames.TopLevelTerm;
					ht[TopLevelID.ToLower()] = _netclass.PropertyNames.TopLevelID;

                }
                
                // Input is lowered before the lookup, so "TOPLEVELID" becomes "toplevelid" and
                // maps to "TopLevelID"; an unknown name yields null, and a null argument throws at
                // ToLower.
                return (string)ht[columnName.ToLower()];
            }
            
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			static private Hashtable ht;

			public const string Class_id = "Class_id";
			public const string Class_name = "Class_name";
			public const string Ab = "Ab";
			public const string Locked = "Locked";
			public const string TopLevelTerm = "TopLevelTerm";
			public const string TopLevelID = "TopLevelID";

            public static string ToColumnName(string propertyName)
            {
                if (ht == null)
                {
                    // Mirrors ColumnNames: lower-cased property names map to column names, so
                    // "class_ID" resolves to "class_id".
                    ht = new Hashtable();

					ht[Class_id.ToLower()] = _netclass.ColumnNames.Class_id;
					ht[Class_name.ToLower()] = _netclass.ColumnNames.Class_name;
					ht[Ab.ToLower()] = _netclass.ColumnNames.Ab;
					ht[Locked.ToLower()] = _netclass.ColumnNames.Locked;
					ht[TopLevelTerm.ToLower()] = _netclass.ColumnNames.TopLevelTerm;
					ht[TopLevelID.ToLower()] = _netclass.ColumnNames.TopLevelID;

                }
                
                return (string)ht[propertyName.ToLower()];
            }            
            
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, one for each column, with no lookup table.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Class_id = "s_Class_id";
			public const string Class_name = "s_Class_name";
			public const string Ab = "s_Ab";
			public const string Locked = "s_Locked";
			public const string TopLevelTerm = "s_TopLevelTerm";
			public const string TopLevelID = "s_TopLevelID";
		}
		#endregion
		

		/// <summary>
		/// Insert binds all six columns through CreateParameters, Class_id included.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netclassInsert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Update passes every column, including the key, from the row's current values.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netclassUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Delete needs only the key, so just Class_id is bound, taken from the current row
		/// version.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netclassDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_netclass.Parameters.Class_id);
				p.SourceColumn = "class_id";
				p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// SourceColumn ties each parameter to a DataTable column, so when the command runs for a
		/// changed row the adapter copies that row's Current value into the parameter. The return
		/// value is the same command that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_netclass.Parameters.Class_id);
			p.SourceColumn = "class_id";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_netclass.Parameters.Class_name);
			p.SourceColumn = "class_name";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_netclass.Parameters.Ab);
			p.SourceColumn = "ab";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_netclass.Parameters.Locked);
			p.SourceColumn = "locked";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_netclass.Parameters.TopLevelTerm);
			p.SourceColumn = "TopLevelTerm";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_netclass.Parameters.TopLevelID);
			p.SourceColumn = "TopLevelID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
