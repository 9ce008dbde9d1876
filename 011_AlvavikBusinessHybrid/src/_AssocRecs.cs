/*
 * Maps the AssocRecs data onto a dOOdads SqlClientEntity. Typed and string-form properties read
 * and write columns of the current row, and loads call stored procedures through LoadFromSql. The
 * insert, update and delete commands the base class asks for are built from per-call SqlParameter
 * factories bound to row columns by SourceColumn. The nested WhereClause adds filter conditions to
 * the entity's Query and caches one per column until WhereClauseReset or FlushData discards the
 * cache. ColumnNames and PropertyNames hold identical names, so their lookups only normalise case.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so an instance comes only from a subclass; implementing
	/// IBusinessEntityMappingLookups exposes the two case-insensitive name lookups near the end of
	/// the class.
	/// </summary>
	public abstract class _AssocRecs : SqlClientEntity, IBusinessEntityMappingLookups
	{

		/// <summary>
		/// Both names are read by the base entity; each is set to the same name the stored
		/// procedures below carry.
		/// </summary>
		public _AssocRecs()
		{
			this.QuerySource = "AssocRecs";
			this.MappingName = "AssocRecs";
		}

		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			// Adds the row through the base class only; no column is given a default value here.
			base.AddNew();

		}







		//=================================================================
		//  	public Overrides void FlushData()
		//=================================================================
		//  Flush the data from _whereClause
		//=================================================================
		public override void FlushData()
		{
			// Dropping the cached clause means the next Where access builds a new WhereClause with
			// empty per-column caches, instead of returning conditions made for the old data.
			_whereClause = null;
			base.FlushData();
		}
		








		//=================================================================
		//  public function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
		    System.Collections.Specialized.ListDictionary parameters = null;
			// The schema prefix goes inside the brackets, the same naming every command in this
			// class uses; no arguments are sent and the result is whatever LoadFromSql returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AssocRecsLoadAll]", parameters);
		}
		
		/// <summary>
		/// The ListDictionary is keyed by the SqlParameter object from Parameters, so the name and
		/// SQL type sent come from there and only the value comes from the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 AssocRecId)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_AssocRecs.Parameters.AssocRecId, AssocRecId);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AssocRecsLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every call, so no instance is shared between
		/// commands; ADO.NET throws if a parameter already in one collection is added to another.
		/// Int parameters use size 0, which is ignored for fixed-size types, and NVarChar with size
		/// -1 maps to nvarchar(max).
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter AssocRecId
			{
				get
				{
					return new SqlParameter("@AssocRecId", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Assoc_id
			{
				get
				{
					return new SqlParameter("@Assoc_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Directory_name
			{
				get
				{
					return new SqlParameter("@Directory_name", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Table_name
			{
				get
				{
					return new SqlParameter("@Table_name", SqlDbType.NVarChar, -1);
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
		/// The constants here match PropertyNames exactly, so the reverse lookup only restores
		/// canonical case.
		/// </summary>
		public class ColumnNames
		{
            public const string AssocRecId = "AssocRecId";
            public const string Assoc_id = "Assoc_id";
            public const string Directory_name = "Directory_name";
            public const string Table_name = "Table_name";
            public const string Record_id = "Record_id";

			/// <summary>
			/// Builds a lowercase-keyed table on first use and returns the stored name, e.g.
			/// "ASSOC_ID" or "assoc_id" both give "Assoc_id". A name not in the table gives null
			/// from the Hashtable indexer, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssocRecId.ToLower()] = AssocRecId;
					ht[Assoc_id.ToLower()] = Assoc_id;
					ht[Directory_name.ToLower()] = Directory_name;
					ht[Table_name.ToLower()] = Table_name;
					ht[Record_id.ToLower()] = Record_id;

				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so all instances share it; it stays null until the first lookup fills it.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	

		#region PropertyNames
		
		/// <summary>
		/// This class returns its own constants as column names, so a renamed column needs this
		/// class and ColumnNames kept in step.
		/// </summary>
		public class PropertyNames
		{
            public const string AssocRecId = "AssocRecId";
            public const string Assoc_id = "Assoc_id";
            public const string Directory_name = "Directory_name";
            public const string Table_name = "Table_name";
            public const string Record_id = "Record_id";

			/// <summary>
			/// Case-insensitive like ToPropertyName: unknown names give null and a null argument
			/// throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssocRecId.ToLower()] = AssocRecId;
					ht[Assoc_id.ToLower()] = Assoc_id;
					ht[Directory_name.ToLower()] = Directory_name;
					ht[Table_name.ToLower()] = Table_name;
					ht[Record_id.ToLower()] = Record_id;

				}
				return (string)ht[propertyName.ToLower()];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties, each the typed property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{
            public const string AssocRecId = "s_AssocRecId";
            public const string Assoc_id = "s_Assoc_id";
            public const string Directory_name = "s_Directory_name";
            public const string Table_name = "s_Table_name";
            public const string Record_id = "s_Record_id";
		}
		#endregion		
		
		#region Properties
		/// <summary>
		/// Typed accessors go straight to the base Getint/Setint and Getstring/Setstring helpers
		/// for the current row; unlike the s_ forms below they make no null check first.
		/// </summary>
		public virtual System.Int32 AssocRecId
		{
			get
			{
				return base.Getint(ColumnNames.AssocRecId);
			}
			
			set
			{
				base.Setint(ColumnNames.AssocRecId, value);
			}
		}
		
		public virtual System.Int32 Assoc_id
		{
			get
			{
				return base.Getint(ColumnNames.Assoc_id);
			}
			
			set
			{
				base.Setint(ColumnNames.Assoc_id, value);
			}
		}
		
		public virtual System.String Directory_name
		{
			get
			{
				return base.Getstring(ColumnNames.Directory_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Directory_name, value);
			}
		}
		
		public virtual System.String Table_name
		{
			get
			{
				return base.Getstring(ColumnNames.Table_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Table_name, value);
			}
		}
		
		public virtual System.Int32 Record_id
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


        #region Map functions

		/// <summary>
		/// String-form accessors: a null column reads as String.Empty, and writing String.Empty
		/// sets the column to null, so an empty string cannot be stored through them.
		/// </summary>
		public virtual System.String s_AssocRecId
		{
			get
			{
			    // The null check comes first so a null column never reaches the conversion helper.
			    if(!base.IsColumnNull(_AssocRecs.ColumnNames.AssocRecId))
				    return base.GetintAsString(ColumnNames.AssocRecId);
                else
                    return String.Empty;
			}

			// Only the empty string clears the column; null fails the comparison and goes to the
			// conversion branch. The converted value is written through the virtual AssocRecId
			// property, so a subclass override also sees writes made here.
			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.AssocRecId);
                else
				    this.AssocRecId = base.SetintAsString(ColumnNames.AssocRecId, value);
			}
		}
		
		public virtual System.String s_Assoc_id
		{
			get
			{
			    if(!base.IsColumnNull(_AssocRecs.ColumnNames.Assoc_id))
				    return base.GetintAsString(ColumnNames.Assoc_id);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.Assoc_id);
                else
				    this.Assoc_id = base.SetintAsString(ColumnNames.Assoc_id, value);
			}
		}
		
		public virtual System.String s_Directory_name
		{
			get
			{
			    if(!base.IsColumnNull(_AssocRecs.ColumnNames.Directory_name))
				    return base.GetstringAsString(ColumnNames.Directory_name);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.Directory_name);
                else
				    this.Directory_name = base.SetstringAsString(ColumnNames.Directory_name, value);
			}
		}
		
		public virtual System.String s_Table_name
		{
			get
			{
			    if(!base.IsColumnNull(_AssocRecs.ColumnNames.Table_name))
				    return base.GetstringAsString(ColumnNames.Table_name);
                else
                    return String.Empty;
			}

			set
			{
			    if(string.Empty == value)
				    this.SetColumnNull(ColumnNames.Table_name);
                else
				    this.Table_name = base.SetstringAsString(ColumnNames.Table_name, value);
			}
		}
		
		public virtual System.String s_Record_id
		{
			get
			{
			    if(!base.IsColumnNull(_AssocRecs.ColumnNames.Record_id))
				    return base.GetintAsString(ColumnNames.Record_id);
                else
                    return String.Empty;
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
		#endregion

	
		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query. Each column property hands out
		/// one cached WhereParameter that is added to the Query only on first access, so setting
		/// its value twice changes one condition rather than adding two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused; it keeps no cache of its own.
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
			/// Each getter here creates a new WhereParameter and adds it to the Query on every
			/// access, so reading the same column twice yields two separate conditions, e.g. two on
			/// Record_id.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter AssocRecId
				{
					get
					{
						// The condition pairs the column name with a fresh SqlParameter from
						// Parameters, so its SQL type and size match the ones the stored
						// procedures use.
						WhereParameter where = new WhereParameter(_AssocRecs.ColumnNames.AssocRecId, _AssocRecs.Parameters.AssocRecId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Assoc_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_AssocRecs.ColumnNames.Assoc_id, _AssocRecs.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Directory_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_AssocRecs.ColumnNames.Directory_name, _AssocRecs.Parameters.Directory_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Table_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_AssocRecs.ColumnNames.Table_name, _AssocRecs.Parameters.Table_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_AssocRecs.ColumnNames.Record_id, _AssocRecs.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private _AssocRecs.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Only the first access takes a condition from TearOff and so adds it to the Query;
			/// later reads return that same object until WhereClauseReset.
			/// </summary>
			public WhereParameter AssocRecId
			{
				get
				{
					if(_AssocRecId_W == null)
					{
						_AssocRecId_W = TearOff.AssocRecId;
					}
					
					return _AssocRecId_W;
				}
			}

			public WhereParameter Assoc_id
			{
				get
				{
					if(_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}
					
					return _Assoc_id_W;
				}
			}

			public WhereParameter Directory_name
			{
				get
				{
					if(_Directory_name_W == null)
					{
						_Directory_name_W = TearOff.Directory_name;
					}
					
					return _Directory_name_W;
				}
			}

			public WhereParameter Table_name
			{
				get
				{
					if(_Table_name_W == null)
					{
						_Table_name_W = TearOff.Table_name;
					}
					
					return _Table_name_W;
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
			/// Clears the caches and the Query together: flushing only the Query would leave cached
			/// parameters that these properties keep returning without adding them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_AssocRecId_W = null;
				_Assoc_id_W = null;
				_Directory_name_W = null;
				_Table_name_W = null;
				_Record_id_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			private _AssocRecs.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cached parameter per column; null means none has been added to the Query since
			/// the last reset.
			/// </summary>
			private WhereParameter _AssocRecId_W = null;
			private WhereParameter _Assoc_id_W = null;
			private WhereParameter _Directory_name_W = null;
			private WhereParameter _Table_name_W = null;
			private WhereParameter _Record_id_W = null;

			/// <summary>
			/// Typed as BusinessEntity, which is all the clause needs to reach Query.
			/// </summary>
			private BusinessEntity _entity = null;
		}

		/// <summary>
		/// Created on first access and kept until FlushData clears it.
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
		
		private WhereClause _whereClause = null;
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Both lookup methods delegate to the static tables, so they answer the same for every
		/// instance.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _AssocRecs.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _AssocRecs.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region SqlDynamicProvider Overrides

		/// <summary>
		/// All five columns are sent, then AssocRecId is switched to Output so the key value the
		/// procedure sets can be copied back to the row through its SourceColumn mapping.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AssocRecsInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.AssocRecId builds a throwaway SqlParameter only to read its name for this
			// lookup, which must follow CreateParameters because the name has to be in the
			// collection already.
			p = cmd.Parameters[_AssocRecs.Parameters.AssocRecId.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// Sends every column, key included, as Input from the row's Current version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AssocRecsUpdate]";
			CreateParameters(cmd);

			return cmd;
		}

		/// <summary>
		/// Only the key is bound, so the delete procedure receives AssocRecId and nothing else from
		/// the row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AssocRecsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_AssocRecs.Parameters.AssocRecId);
			p.SourceColumn = "AssocRecId";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;

		}

		/// <summary>
		/// Binds each parameter to its row column by SourceColumn with the Current version, so
		/// pending edits are what gets sent. The command is returned, but both callers keep using
		/// the cmd they passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_AssocRecs.Parameters.AssocRecId);
			p.SourceColumn = "AssocRecId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_AssocRecs.Parameters.Assoc_id);
			p.SourceColumn = "Assoc_id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_AssocRecs.Parameters.Directory_name);
			p.SourceColumn = "Directory_name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_AssocRecs.Parameters.Table_name);
			p.SourceColumn = "Table_name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_AssocRecs.Parameters.Record_id);
			p.SourceColumn = "Record_id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
	}
}
