/*
 * Maps the aipcat table onto a dOOdads SqlClientEntity, with one typed property per column and
 * stored procedures for loading, inserting, updating and deleting rows. Loads go through
 * LoadFromSql, using procedure names built from SchemaStoredProcedure. GetInsertCommand,
 * GetUpdateCommand and GetDeleteCommand hand the base class commands whose parameters are bound to
 * row columns through SourceColumn. Three nested name tables keep column names, property names and
 * string-property names in step, and two lazily built hashtables translate between the first two
 * for the mapping interface. Dynamic filters are built through Where, which caches one
 * WhereParameter per column on the entity's Query until WhereClauseReset or FlushData discards
 * them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass; every column property and LoadByPrimaryKey are
	/// virtual, so a subclass can wrap them without touching the column plumbing.
	/// </summary>
	public abstract class _aipcat : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName are both set in the constructor, so every instance names
		/// aipcat before any load or query is made.
		/// </summary>
		public _aipcat()
		{
			this.QuerySource = "aipcat";
			this.MappingName = "aipcat";
		}					   

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Dropping _whereClause makes the next Where access build a fresh WhereClause with empty
		/// caches; without it, the old cached WhereParameter objects would be handed out again
		/// after the data is flushed. It is cleared before base.FlushData runs.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list, so the procedure is called with no arguments; the returned
		/// bool is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
								
			// The whole name, SchemaStoredProcedure followed by the procedure name, sits inside
			// one pair of brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcatLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
    		parameters.Add(_aipcat.Parameters.Record_id, Record_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcatLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property builds a new SqlParameter on every read, with the name, SQL type and size
		/// of one column. A fresh object matters because a SqlParameter can belong to only one
		/// SqlParameterCollection at a time, and these are added to several commands and where
		/// clauses.
		/// </summary>
		public class Parameters
		{		
			public static SqlParameter Obj_loc
			{
				get
				{
					return new SqlParameter("@Obj_loc", SqlDbType.VarChar, 45);
				}
			}
			
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.VarChar, 20);
				}
			}
			
			public static SqlParameter Cat_nmbr
			{
				get
				{
					return new SqlParameter("@Cat_nmbr", SqlDbType.VarChar, 60);
				}
			}
			
			public static SqlParameter Obj_name
			{
				get
				{
					return new SqlParameter("@Obj_name", SqlDbType.VarChar, 60);
				}
			}
			
			/// <summary>
			/// 1073741823 is the largest character count ntext can hold, so the declared size sets
			/// no tighter limit on the text.
			/// </summary>
			public static SqlParameter Condition
			{
				get
				{
					return new SqlParameter("@Condition", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Used through Damaged are eight VarChar parameters, each declared with a size of 1
			/// character.
			/// </summary>
			public static SqlParameter Used
			{
				get
				{
					return new SqlParameter("@Used", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Ctrl_prop
			{
				get
				{
					return new SqlParameter("@Ctrl_prop", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Obj_found
			{
				get
				{
					return new SqlParameter("@Obj_found", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Rec_found
			{
				get
				{
					return new SqlParameter("@Rec_found", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Loc_blu
			{
				get
				{
					return new SqlParameter("@Loc_blu", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Locancs
			{
				get
				{
					return new SqlParameter("@Locancs", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Form_ok
			{
				get
				{
					return new SqlParameter("@Form_ok", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Damaged
			{
				get
				{
					return new SqlParameter("@Damaged", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Directory
			{
				get
				{
					return new SqlParameter("@Directory", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Int is a fixed-width type, so the size argument of 0 carries no length.
			/// </summary>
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
		/// Exact database column names. They serve as SourceColumn bindings and as keys for the
		/// base Get/Set calls, so they have to agree with the columns the load procedures return.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Obj_loc = "obj_loc";
            public const string Status = "status";
            public const string Cat_nmbr = "cat_nmbr";
            public const string Obj_name = "obj_name";
            public const string Condition = "condition";
            public const string Used = "used";
            public const string Ctrl_prop = "ctrl_prop";
            public const string Obj_found = "obj_found";
            public const string Rec_found = "rec_found";
            public const string Loc_blu = "loc_blu";
            public const string Locancs = "locancs";
            public const string Form_ok = "form_ok";
            public const string Damaged = "damaged";
            public const string Directory = "directory";
            public const string Record_id = "record_id";

			/// <summary>
			/// Builds the lookup table on the first call and keeps it in the static ht field for
			/// later calls. Keys are stored lowercased and the argument is lowercased too, so the
			/// match ignores case: "OBJ_LOC" and "obj_loc" both give "Obj_loc". An unknown name
			/// yields null from the Hashtable, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Obj_loc.ToLower()] = _aipcat.PropertyNames.Obj_loc;
					ht[Status.ToLower()] = _aipcat.PropertyNames.Status;
					ht[Cat_nmbr.ToLower()] = _aipcat.PropertyNames.Cat_nmbr;
					ht[Obj_name.ToLower()] = _aipcat.PropertyNames.Obj_name;
					ht[Condition.ToLower()] = _aipcat.PropertyNames.Condition;
					ht[Used.ToLower()] = _aipcat.PropertyNames.Used;
					ht[Ctrl_prop.ToLower()] = _aipcat.PropertyNames.Ctrl_prop;
					ht[Obj_found.ToLower()] = _aipcat.PropertyNames.Obj_found;
					ht[Rec_found.ToLower()] = _aipcat.PropertyNames.Rec_found;
					ht[Loc_blu.ToLower()] = _aipcat.PropertyNames.Loc_blu;
					ht[Locancs.ToLower()] = _aipcat.PropertyNames.Locancs;
					ht[Form_ok.ToLower()] = _aipcat.PropertyNames.Form_ok;
					ht[Damaged.ToLower()] = _aipcat.PropertyNames.Damaged;
					ht[Directory.ToLower()] = _aipcat.PropertyNames.Directory;
					ht[Record_id.ToLower()] = _aipcat.PropertyNames.Record_id;
				}
				
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances; it stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Mirror of ColumnNames, keyed the other way. Both tables list the same fifteen entries,
		/// and an entry added to one needs its partner in the other, or a lookup returns null.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Obj_loc = "Obj_loc";
            public const string Status = "Status";
            public const string Cat_nmbr = "Cat_nmbr";
            public const string Obj_name = "Obj_name";
            public const string Condition = "Condition";
            public const string Used = "Used";
            public const string Ctrl_prop = "Ctrl_prop";
            public const string Obj_found = "Obj_found";
            public const string Rec_found = "Rec_found";
            public const string Loc_blu = "Loc_blu";
            public const string Locancs = "Locancs";
            public const string Form_ok = "Form_ok";
            public const string Damaged = "Damaged";
            public const string Directory = "Directory";
            public const string Record_id = "Record_id";

			/// <summary>
			/// Uses the same lazy, case-insensitive scheme as ToPropertyName, with its own static
			/// table: "Record_ID" and "record_id" both give "record_id", and a name not in the
			/// table gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Obj_loc.ToLower()] = _aipcat.ColumnNames.Obj_loc;
					ht[Status.ToLower()] = _aipcat.ColumnNames.Status;
					ht[Cat_nmbr.ToLower()] = _aipcat.ColumnNames.Cat_nmbr;
					ht[Obj_name.ToLower()] = _aipcat.ColumnNames.Obj_name;
					ht[Condition.ToLower()] = _aipcat.ColumnNames.Condition;
					ht[Used.ToLower()] = _aipcat.ColumnNames.Used;
					ht[Ctrl_prop.ToLower()] = _aipcat.ColumnNames.Ctrl_prop;
					ht[Obj_found.ToLower()] = _aipcat.ColumnNames.Obj_found;
					ht[Rec_found.ToLower()] = _aipcat.ColumnNames.Rec_found;
					ht[Loc_blu.ToLower()] = _aipcat.ColumnNames.Loc_blu;
					ht[Locancs.ToLower()] = _aipcat.ColumnNames.Locancs;
					ht[Form_ok.ToLower()] = _aipcat.ColumnNames.Form_ok;
					ht[Damaged.ToLower()] = _aipcat.ColumnNames.Damaged;
					ht[Directory.ToLower()] = _aipcat.ColumnNames.Directory;
					ht[Record_id.ToLower()] = _aipcat.ColumnNames.Record_id;
				}
				
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			
		}		
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ text-view properties; unlike the two tables above, they have no lookup
		/// method.
		/// </summary>
		public class StringPropertyNames
		{		
            public const string Obj_loc = "s_Obj_loc";
            public const string Status = "s_Status";
            public const string Cat_nmbr = "s_Cat_nmbr";
            public const string Obj_name = "s_Obj_name";
            public const string Condition = "s_Condition";
            public const string Used = "s_Used";
            public const string Ctrl_prop = "s_Ctrl_prop";
            public const string Obj_found = "s_Obj_found";
            public const string Rec_found = "s_Rec_found";
            public const string Loc_blu = "s_Loc_blu";
            public const string Locancs = "s_Locancs";
            public const string Form_ok = "s_Form_ok";
            public const string Damaged = "s_Damaged";
            public const string Directory = "s_Directory";
            public const string Record_id = "s_Record_id";
		}		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes its column through the base Getstring/Setstring
		/// (Getint/Setint for Record_id), keyed by a ColumnNames constant, so that constant is the
		/// only link to the data row.
		/// </summary>
		public virtual string Obj_loc
		{
			get
			{
				return base.Getstring(ColumnNames.Obj_loc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Obj_loc, value);
			}
		}
		
		public virtual string Status
		{
			get
			{
				return base.Getstring(ColumnNames.Status);
			}
			
			set
			{
				base.Setstring(ColumnNames.Status, value);
			}
		}
		
		public virtual string Cat_nmbr
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_nmbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_nmbr, value);
			}
		}
		
		public virtual string Obj_name
		{
			get
			{
				return base.Getstring(ColumnNames.Obj_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Obj_name, value);
			}
		}
		
		public virtual string Condition
		{
			get
			{
				return base.Getstring(ColumnNames.Condition);
			}
			
			set
			{
				base.Setstring(ColumnNames.Condition, value);
			}
		}
		
		public virtual string Used
		{
			get
			{
				return base.Getstring(ColumnNames.Used);
			}
			
			set
			{
				base.Setstring(ColumnNames.Used, value);
			}
		}
		
		public virtual string Ctrl_prop
		{
			get
			{
				return base.Getstring(ColumnNames.Ctrl_prop);
			}
			
			set
			{
				base.Setstring(ColumnNames.Ctrl_prop, value);
			}
		}
		
		public virtual string Obj_found
		{
			get
			{
				return base.Getstring(ColumnNames.Obj_found);
			}
			
			set
			{
				base.Setstring(ColumnNames.Obj_found, value);
			}
		}
		
		public virtual string Rec_found
		{
			get
			{
				return base.Getstring(ColumnNames.Rec_found);
			}
			
			set
			{
				base.Setstring(ColumnNames.Rec_found, value);
			}
		}
		
		public virtual string Loc_blu
		{
			get
			{
				return base.Getstring(ColumnNames.Loc_blu);
			}
			
			set
			{
				base.Setstring(ColumnNames.Loc_blu, value);
			}
		}
		
		public virtual string Locancs
		{
			get
			{
				return base.Getstring(ColumnNames.Locancs);
			}
			
			set
			{
				base.Setstring(ColumnNames.Locancs, value);
			}
		}
		
		public virtual string Form_ok
		{
			get
			{
				return base.Getstring(ColumnNames.Form_ok);
			}
			
			set
			{
				base.Setstring(ColumnNames.Form_ok, value);
			}
		}
		
		public virtual string Damaged
		{
			get
			{
				return base.Getstring(ColumnNames.Damaged);
			}
			
			set
			{
				base.Setstring(ColumnNames.Damaged, value);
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
		
		/// <summary>
		/// The one int column; it is the key that LoadByPrimaryKey and the delete command send.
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
		
		/// <summary>
		/// In the s_ properties, a database null and an empty string mean the same thing. Reading
		/// returns string.Empty when the column is null, and writing string.Empty sets the column
		/// to null rather than storing an empty string. Any other value goes through
		/// SetstringAsString and is then stored through the typed setter.
		/// </summary>
		public virtual string s_Obj_loc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Obj_loc) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_loc);
			}
			
			set
			{
				// The == here compares string contents, so only a zero-length string nulls the
				// column; a null value takes the else branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Obj_loc);
				else				
					this.Obj_loc = base.SetstringAsString(ColumnNames.Obj_loc, value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Status);
				else				
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_Cat_nmbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_nmbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nmbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_nmbr);
				else				
					this.Cat_nmbr = base.SetstringAsString(ColumnNames.Cat_nmbr, value);
			}
		}
		
		public virtual string s_Obj_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Obj_name) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Obj_name);
				else				
					this.Obj_name = base.SetstringAsString(ColumnNames.Obj_name, value);
			}
		}
		
		public virtual string s_Condition
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Condition) ? string.Empty : base.GetstringAsString(ColumnNames.Condition);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Condition);
				else				
					this.Condition = base.SetstringAsString(ColumnNames.Condition, value);
			}
		}
		
		public virtual string s_Used
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Used) ? string.Empty : base.GetstringAsString(ColumnNames.Used);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Used);
				else				
					this.Used = base.SetstringAsString(ColumnNames.Used, value);
			}
		}
		
		public virtual string s_Ctrl_prop
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ctrl_prop) ? string.Empty : base.GetstringAsString(ColumnNames.Ctrl_prop);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ctrl_prop);
				else				
					this.Ctrl_prop = base.SetstringAsString(ColumnNames.Ctrl_prop, value);
			}
		}
		
		public virtual string s_Obj_found
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Obj_found) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_found);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Obj_found);
				else				
					this.Obj_found = base.SetstringAsString(ColumnNames.Obj_found, value);
			}
		}
		
		public virtual string s_Rec_found
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rec_found) ? string.Empty : base.GetstringAsString(ColumnNames.Rec_found);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rec_found);
				else				
					this.Rec_found = base.SetstringAsString(ColumnNames.Rec_found, value);
			}
		}
		
		public virtual string s_Loc_blu
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loc_blu) ? string.Empty : base.GetstringAsString(ColumnNames.Loc_blu);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Loc_blu);
				else				
					this.Loc_blu = base.SetstringAsString(ColumnNames.Loc_blu, value);
			}
		}
		
		public virtual string s_Locancs
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Locancs) ? string.Empty : base.GetstringAsString(ColumnNames.Locancs);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Locancs);
				else				
					this.Locancs = base.SetstringAsString(ColumnNames.Locancs, value);
			}
		}
		
		public virtual string s_Form_ok
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Form_ok) ? string.Empty : base.GetstringAsString(ColumnNames.Form_ok);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Form_ok);
				else				
					this.Form_ok = base.SetstringAsString(ColumnNames.Form_ok, value);
			}
		}
		
		public virtual string s_Damaged
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Damaged) ? string.Empty : base.GetstringAsString(ColumnNames.Damaged);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Damaged);
				else				
					this.Damaged = base.SetstringAsString(ColumnNames.Damaged, value);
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
		/// Applies the same pattern to the int column. A null key reads as "", writing "" nulls it,
		/// and other text such as "42" goes through SetintAsString, with the int result stored
		/// through Record_id.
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
		/// Holds one cached WhereParameter per column for the owning entity. On first read, each
		/// property takes a parameter from TearOff, which has already added it to the entity's
		/// Query. Later reads return that same object, so reading Where.Status twice refers to one
		/// condition rather than adding two.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so TearOff parameters can reach its Query; any BusinessEntity is
			/// accepted, not only an _aipcat.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause on first use. It holds no per-column state, so
			/// WhereClauseReset leaves it in place.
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
			/// Unlike the cached properties of WhereClause, every read of a property here creates a
			/// new WhereParameter and adds it to the entity's Query. Reading TearOff.Status twice
			/// therefore puts two conditions on status, which allows more than one condition on the
			/// same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Obj_loc
				{
					get
					{
						// Pairs the column name with a fresh typed parameter and registers it on
						// the query before returning it, so the condition is already part of the
						// query when the caller receives it.
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Obj_loc, _aipcat.Parameters.Obj_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Status, _aipcat.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Cat_nmbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Cat_nmbr, _aipcat.Parameters.Cat_nmbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Obj_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Obj_name, _aipcat.Parameters.Obj_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Condition, _aipcat.Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Used
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Used, _aipcat.Parameters.Used);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Ctrl_prop
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Ctrl_prop, _aipcat.Parameters.Ctrl_prop);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Obj_found
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Obj_found, _aipcat.Parameters.Obj_found);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Rec_found
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Rec_found, _aipcat.Parameters.Rec_found);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Loc_blu
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Loc_blu, _aipcat.Parameters.Loc_blu);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Locancs
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Locancs, _aipcat.Parameters.Locancs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Form_ok
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Form_ok, _aipcat.Parameters.Form_ok);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Damaged
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Damaged, _aipcat.Parameters.Damaged);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Directory
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Directory, _aipcat.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_aipcat.ColumnNames.Record_id, _aipcat.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back reference used to reach _entity, a private field of WhereClause that this
				/// nested class can read.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion	
		
			/// <summary>
			/// Taken lazily from TearOff: the first read adds the parameter to the Query, and later
			/// reads return the cached object until WhereClauseReset clears it.
			/// </summary>
			public WhereParameter Obj_loc
			{ 
				get
				{
					if(_Obj_loc_W == null)
					{
						_Obj_loc_W = TearOff.Obj_loc;
					}
					
					return _Obj_loc_W;
				}
			}
		
			public WhereParameter Status
			{ 
				get
				{
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
					
					return _Status_W;
				}
			}
		
			public WhereParameter Cat_nmbr
			{ 
				get
				{
					if(_Cat_nmbr_W == null)
					{
						_Cat_nmbr_W = TearOff.Cat_nmbr;
					}
					
					return _Cat_nmbr_W;
				}
			}
		
			public WhereParameter Obj_name
			{ 
				get
				{
					if(_Obj_name_W == null)
					{
						_Obj_name_W = TearOff.Obj_name;
					}
					
					return _Obj_name_W;
				}
			}
		
			public WhereParameter Condition
			{ 
				get
				{
					if(_Condition_W == null)
					{
						_Condition_W = TearOff.Condition;
					}
					
					return _Condition_W;
				}
			}
		
			public WhereParameter Used
			{ 
				get
				{
					if(_Used_W == null)
					{
						_Used_W = TearOff.Used;
					}
					
					return _Used_W;
				}
			}
		
			public WhereParameter Ctrl_prop
			{ 
				get
				{
					if(_Ctrl_prop_W == null)
					{
						_Ctrl_prop_W = TearOff.Ctrl_prop;
					}
					
					return _Ctrl_prop_W;
				}
			}
		
			public WhereParameter Obj_found
			{ 
				get
				{
					if(_Obj_found_W == null)
					{
						_Obj_found_W = TearOff.Obj_found;
					}
					
					return _Obj_found_W;
				}
			}
		
			public WhereParameter Rec_found
			{ 
				get
				{
					if(_Rec_found_W == null)
					{
						_Rec_found_W = TearOff.Rec_found;
					}
					
					return _Rec_found_W;
				}
			}
		
			public WhereParameter Loc_blu
			{ 
				get
				{
					if(_Loc_blu_W == null)
					{
						_Loc_blu_W = TearOff.Loc_blu;
					}
					
					return _Loc_blu_W;
				}
			}
		
			public WhereParameter Locancs
			{ 
				get
				{
					if(_Locancs_W == null)
					{
						_Locancs_W = TearOff.Locancs;
					}
					
					return _Locancs_W;
				}
			}
		
			public WhereParameter Form_ok
			{ 
				get
				{
					if(_Form_ok_W == null)
					{
						_Form_ok_W = TearOff.Form_ok;
					}
					
					return _Form_ok_W;
				}
			}
		
			public WhereParameter Damaged
			{ 
				get
				{
					if(_Damaged_W == null)
					{
						_Damaged_W = TearOff.Damaged;
					}
					
					return _Damaged_W;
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
			/// Clears every cached parameter and also flushes the Query's where parameters, which
			/// keeps the two in step. Without the flush, old conditions would stay on the query
			/// with no cached handle. Without the nulling, the next read would return a parameter
			/// no longer on the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Obj_loc_W = null;
				_Status_W = null;
				_Cat_nmbr_W = null;
				_Obj_name_W = null;
				_Condition_W = null;
				_Used_W = null;
				_Ctrl_prop_W = null;
				_Obj_found_W = null;
				_Rec_found_W = null;
				_Loc_blu_W = null;
				_Locancs_W = null;
				_Form_ok_W = null;
				_Damaged_W = null;
				_Directory_W = null;
				_Record_id_W = null;

				// Removes from the Query the conditions that the nulled fields had registered.
				this._entity.Query.FlushWhereParameters();
			}
						
			/// <summary>
			/// One slot per column, each null until its property is first read after construction
			/// or a reset.
			/// </summary>
			private WhereParameter _Obj_loc_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Cat_nmbr_W = null;
			private WhereParameter _Obj_name_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Used_W = null;
			private WhereParameter _Ctrl_prop_W = null;
			private WhereParameter _Obj_found_W = null;
			private WhereParameter _Rec_found_W = null;
			private WhereParameter _Loc_blu_W = null;
			private WhereParameter _Locancs_W = null;
			private WhereParameter _Form_ok_W = null;
			private WhereParameter _Damaged_W = null;
			private WhereParameter _Directory_W = null;
			private WhereParameter _Record_id_W = null;

			/// <summary>
			/// The entity whose Query receives every parameter; it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Built lazily per entity and kept in _whereClause until FlushData clears it.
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
				
		/// <summary>
		/// Implements the column-to-property direction of the lookup interface by delegating to the
		/// static table, so an unknown column gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The property-to-column direction, delegating to PropertyNames.ToColumnName with the same
		/// case-insensitive, null-on-miss behaviour.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
            // With CommandType.StoredProcedure, CommandText is taken as the procedure name and the
            // parameters are passed by name.
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcatInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// A fresh parameter is built only to read its name, "@Record_id". The object found is
			// the one CreateParameters added, so this lookup has to come after CreateParameters or
			// the indexer has nothing to find.
			p = cmd.Parameters[_aipcat.Parameters.Record_id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcatUpdate]";
			CreateParameters(cmd);			
			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent: the command carries a single parameter bound to record_id, and no
		/// other column parameter is added.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcatDelete]";
			
			SqlParameter param;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Record_id);
			param.SourceColumn = ColumnNames.Record_id;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column. Each is bound by SourceColumn to its column and
		/// reads the row's Current version, so the data adapter fills it from the row being saved.
		/// The procedures match the parameters by name, not by position. It returns the same
		/// command it was given, and its callers ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
			{
			SqlParameter param;

			param = cmd.Parameters.Add(_aipcat.Parameters.Obj_loc);
			param.SourceColumn = ColumnNames.Obj_loc;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Cat_nmbr);
			param.SourceColumn = ColumnNames.Cat_nmbr;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Obj_name);
			param.SourceColumn = ColumnNames.Obj_name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Condition);
			param.SourceColumn = ColumnNames.Condition;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Used);
			param.SourceColumn = ColumnNames.Used;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Ctrl_prop);
			param.SourceColumn = ColumnNames.Ctrl_prop;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Obj_found);
			param.SourceColumn = ColumnNames.Obj_found;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Rec_found);
			param.SourceColumn = ColumnNames.Rec_found;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Loc_blu);
			param.SourceColumn = ColumnNames.Loc_blu;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Locancs);
			param.SourceColumn = ColumnNames.Locancs;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Form_ok);
			param.SourceColumn = ColumnNames.Form_ok;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Damaged);
			param.SourceColumn = ColumnNames.Damaged;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_aipcat.Parameters.Directory);
			param.SourceColumn = ColumnNames.Directory;
			param.SourceVersion = DataRowVersion.Current;
			
			// @Record_id is added last; GetInsertCommand then finds it by name and turns it into
			// an output parameter, while the update command leaves it as input.
			param = cmd.Parameters.Add(_aipcat.Parameters.Record_id);
			param.SourceColumn = ColumnNames.Record_id;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
