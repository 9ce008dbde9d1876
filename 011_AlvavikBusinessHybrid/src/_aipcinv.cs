/*
 * Maps rows named aipcinv onto a dOOdads SqlClientEntity, covering the same sixteen fields in
 * several forms. Typed and string-form properties read and write columns by name, and nested
 * classes hold the column names, property names and SqlParameter definitions. Loading runs stored
 * procedures whose names are built from SchemaStoredProcedure plus a proc_aipcinv prefix, and
 * saving uses the Insert, Update and Delete commands supplied by the protected overrides at the
 * end. ColumnNames and PropertyNames each build a static lookup on first use that converts between
 * the two naming forms without regard to case, and the mapping interface methods delegate to them.
 * A lazily created WhereClause adds filter parameters to the entity's Query; FlushData discards
 * it.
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
	/// <summary>
	/// Abstract, so it must be subclassed before an entity can be created; every column accessor is
	/// virtual so a subclass can override it.
	/// </summary>
	public abstract class _aipcinv : SqlClientEntity, IBusinessEntityMappingLookups
	{

		/// <summary>
		/// Holds the WhereClause created on the first read of Where; FlushData sets it back to
		/// null.
		/// </summary>
		private _aipcinv.WhereClause _whereClause;

		/// <summary>
		/// QuerySource and MappingName are both set to aipcinv here, before any load, query or save
		/// can run.
		/// </summary>
		public _aipcinv()
		{
			this.QuerySource = "aipcinv";
			this.MappingName = "aipcinv";
		}
		
		/// <summary>
		/// Only forwards to the base AddNew. It gives a subclass an override point without changing
		/// behaviour.
		/// </summary>
		public override void AddNew ()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Nulling the cached clause makes the next read of Where build a new WhereClause, so
			// WhereParameter objects cached before the flush are not handed out again.
			_whereClause = null;
			base.FlushData();
		}
	
		public bool LoadAll()
		{
			// A null parameter list runs the procedure without arguments. The schema prefix goes
			// inside the square brackets, just before the procedure name, and the bool comes
			// straight from LoadFromSql.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcinvLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// The key is a fresh @Record_id SqlParameter of type Int, and the value is the id
			// passed in. For example, LoadByPrimaryKey(7) sends @Record_id = 7 to
			// proc_aipcinvLoadByPrimaryKey.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_aipcinv.Parameters.Record_id, Record_id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipcinvLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		/// <summary>
		/// Every getter builds a new SqlParameter on each read instead of returning a shared
		/// instance. This matters because ADO.NET allows a SqlParameter to belong to only one
		/// parameter collection at a time. Reading Parameters.Obj_loc twice therefore gives two
		/// independent objects, each safe to add to a different command.
		/// </summary>
		public class Parameters 
		{
		
			public static SqlParameter Obj_loc
			{
				get
				{
					// The VarChar sizes are fixed in these getters, so a change to a column's
					// length in the database has to be copied into the matching getter.
					return new SqlParameter("@Obj_loc", SqlDbType.VarChar, 45);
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
			
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.VarChar, 20);
				}
			}
			
			public static SqlParameter Condition
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest number of characters an NText value can
					// hold. Directory is declared the same way.
					return new SqlParameter("@Condition", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Used
			{
				get
				{
					// Used and the nine flag-style parameters that follow are all VarChar with a
					// size of one character.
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
			
			public static SqlParameter Ancs
			{
				get
				{
					return new SqlParameter("@Ancs", SqlDbType.VarChar, 1);
				}
			}
			
			public static SqlParameter Directory
			{
				get
				{
					return new SqlParameter("@Directory", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					// For a fixed-length type such as Int, a size of 0 lets the provider take the
					// size from the type.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		/// <summary>
		/// These are the lowercase column names used as keys by the property accessors, as
		/// SourceColumn on command parameters and as the column of every WhereParameter.
		/// </summary>
		public class ColumnNames 
		{
			public const string Obj_loc = "obj_loc";
			public const string Cat_nmbr = "cat_nmbr";
			public const string Obj_name = "obj_name";
			public const string Status = "status";
			public const string Condition = "condition";
			public const string Used = "used";
			public const string Ctrl_prop = "ctrl_prop";
			public const string Obj_found = "obj_found";
			public const string Rec_found = "rec_found";
			public const string Loc_blu = "loc_blu";
			public const string Locancs = "locancs";
			public const string Form_ok = "form_ok";
			public const string Damaged = "damaged";
			public const string Ancs = "ancs";
			public const string Directory = "directory";
			public const string Record_id = "record_id";

			/// <summary>
			/// Converts a column name to its property name without regard to case. For example,
			/// "OBJ_LOC" is lowered to "obj_loc" and returns "Obj_loc".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and reused afterwards.
				if(ht == null)
				{
					ht = new Hashtable();
				
					// The constants are already lowercase, so ToLower changes nothing here. It
					// keeps the keys in the same form as the lowered lookup key below, so adding a
					// constant with capitals would still match.
					ht[Obj_loc.ToLower()] = _aipcinv.PropertyNames.Obj_loc;
					ht[Cat_nmbr.ToLower()] = _aipcinv.PropertyNames.Cat_nmbr;
					ht[Obj_name.ToLower()] = _aipcinv.PropertyNames.Obj_name;
					ht[Status.ToLower()] = _aipcinv.PropertyNames.Status;
					ht[Condition.ToLower()] = _aipcinv.PropertyNames.Condition;
					ht[Used.ToLower()] = _aipcinv.PropertyNames.Used;
					ht[Ctrl_prop.ToLower()] = _aipcinv.PropertyNames.Ctrl_prop;
					ht[Obj_found.ToLower()] = _aipcinv.PropertyNames.Obj_found;
					ht[Rec_found.ToLower()] = _aipcinv.PropertyNames.Rec_found;
					ht[Loc_blu.ToLower()] = _aipcinv.PropertyNames.Loc_blu;
					ht[Locancs.ToLower()] = _aipcinv.PropertyNames.Locancs;
					ht[Form_ok.ToLower()] = _aipcinv.PropertyNames.Form_ok;
					ht[Damaged.ToLower()] = _aipcinv.PropertyNames.Damaged;
					ht[Ancs.ToLower()] = _aipcinv.PropertyNames.Ancs;
					ht[Directory.ToLower()] = _aipcinv.PropertyNames.Directory;
					ht[Record_id.ToLower()] = _aipcinv.PropertyNames.Record_id;
				
				}
				// The Hashtable indexer yields null for a key it does not hold, so an unknown name
				// returns null instead of throwing. A null columnName throws
				// NullReferenceException at ToLower.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// This field is static, so all instances and subclasses share a single table.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		#region PropertyNames
		/// <summary>
		/// These are the mixed-case property names of the entity. Each one matches a ColumnNames
		/// constant that differs only in the case of its first letter.
		/// </summary>
		public class PropertyNames 
		{
			public const string Obj_loc = "Obj_loc";
			public const string Cat_nmbr = "Cat_nmbr";
			public const string Obj_name = "Obj_name";
			public const string Status = "Status";
			public const string Condition = "Condition";
			public const string Used = "Used";
			public const string Ctrl_prop = "Ctrl_prop";
			public const string Obj_found = "Obj_found";
			public const string Rec_found = "Rec_found";
			public const string Loc_blu = "Loc_blu";
			public const string Locancs = "Locancs";
			public const string Form_ok = "Form_ok";
			public const string Damaged = "Damaged";
			public const string Ancs = "Ancs";
			public const string Directory = "Directory";
			public const string Record_id = "Record_id";

			/// <summary>
			/// This mirrors ColumnNames.ToPropertyName in the other direction. For example,
			/// "cat_NMBR" is lowered to "cat_nmbr" and returns "cat_nmbr".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
					// The table is built on the first call, with keys lowered the same way the
					// lookup below lowers its argument.
					if(ht == null)
					{
						ht = new Hashtable();
					
									ht[Obj_loc.ToLower()] = _aipcinv.ColumnNames.Obj_loc;
									ht[Cat_nmbr.ToLower()] = _aipcinv.ColumnNames.Cat_nmbr;
									ht[Obj_name.ToLower()] = _aipcinv.ColumnNames.Obj_name;
									ht[Status.ToLower()] = _aipcinv.ColumnNames.Status;
									ht[Condition.ToLower()] = _aipcinv.ColumnNames.Condition;
									ht[Used.ToLower()] = _aipcinv.ColumnNames.Used;
									ht[Ctrl_prop.ToLower()] = _aipcinv.ColumnNames.Ctrl_prop;
									ht[Obj_found.ToLower()] = _aipcinv.ColumnNames.Obj_found;
									ht[Rec_found.ToLower()] = _aipcinv.ColumnNames.Rec_found;
									ht[Loc_blu.ToLower()] = _aipcinv.ColumnNames.Loc_blu;
									ht[Locancs.ToLower()] = _aipcinv.ColumnNames.Locancs;
									ht[Form_ok.ToLower()] = _aipcinv.ColumnNames.Form_ok;
									ht[Damaged.ToLower()] = _aipcinv.ColumnNames.Damaged;
									ht[Ancs.ToLower()] = _aipcinv.ColumnNames.Ancs;
									ht[Directory.ToLower()] = _aipcinv.ColumnNames.Directory;
									ht[Record_id.ToLower()] = _aipcinv.ColumnNames.Record_id;
					
					}
					// Unknown names give null and a null argument throws, as in ToPropertyName.
					return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// This table is separate from the one in ColumnNames, though both are built the same
			/// way.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// These are the names of the s_ string-form properties. Each one is the property name with
		/// an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{

			public const string Obj_loc = "s_Obj_loc";
			public const string Cat_nmbr = "s_Cat_nmbr";
			public const string Obj_name = "s_Obj_name";
			public const string Status = "s_Status";
			public const string Condition = "s_Condition";
			public const string Used = "s_Used";
			public const string Ctrl_prop = "s_Ctrl_prop";
			public const string Obj_found = "s_Obj_found";
			public const string Rec_found = "s_Rec_found";
			public const string Loc_blu = "s_Loc_blu";
			public const string Locancs = "s_Locancs";
			public const string Form_ok = "s_Form_ok";
			public const string Damaged = "s_Damaged";
			public const string Ancs = "s_Ancs";
			public const string Directory = "s_Directory";
			public const string Record_id = "s_Record_id";
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Each typed property reads and writes the current row through the base class, keyed by
		/// the lowercase column name.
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
		
		public virtual string Ancs
		{
			get
			{
				return base.Getstring(ColumnNames.Ancs);
			}
			set
			{
				base.Setstring(ColumnNames.Ancs, value);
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
		/// The key column is the only int; it goes through Getint and Setint instead of the string
		/// accessors.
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
		/// Each s_ property exposes its column as text: a database null reads as an empty string,
		/// and writing an empty string stores a database null.
		/// </summary>
		public virtual string s_Obj_loc
		{
			get
			{
				// IsColumnNull is checked first, so a null column gives string.Empty and
				// GetstringAsString is never called for it.
				return IsColumnNull(ColumnNames.Obj_loc) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_loc);
			}
			set
			{
				// String == compares contents, so only "" takes the null branch; null and
				// whitespace go to the else branch. The converted value is assigned through the
				// virtual Obj_loc property, not Setstring, so a subclass override of Obj_loc also
				// runs on string writes.
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Obj_loc);
				else
					Obj_loc = base.SetstringAsString(ColumnNames.Obj_loc, value);
			}
		}
		
		public virtual string s_Cat_nmbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_nmbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nmbr);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Cat_nmbr);
				else
					Cat_nmbr = base.SetstringAsString(ColumnNames.Cat_nmbr, value);
			}
		}
		
		public virtual string s_Obj_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Obj_name) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_name);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Obj_name);
				else
					Obj_name = base.SetstringAsString(ColumnNames.Obj_name, value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Status);
				else
					Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_Condition
		{
			get
			{
				return IsColumnNull(ColumnNames.Condition) ? string.Empty : base.GetstringAsString(ColumnNames.Condition);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Condition);
				else
					Condition = base.SetstringAsString(ColumnNames.Condition, value);
			}
		}
		
		public virtual string s_Used
		{
			get
			{
				return IsColumnNull(ColumnNames.Used) ? string.Empty : base.GetstringAsString(ColumnNames.Used);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Used);
				else
					Used = base.SetstringAsString(ColumnNames.Used, value);
			}
		}
		
		public virtual string s_Ctrl_prop
		{
			get
			{
				return IsColumnNull(ColumnNames.Ctrl_prop) ? string.Empty : base.GetstringAsString(ColumnNames.Ctrl_prop);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Ctrl_prop);
				else
					Ctrl_prop = base.SetstringAsString(ColumnNames.Ctrl_prop, value);
			}
		}
		
		public virtual string s_Obj_found
		{
			get
			{
				return IsColumnNull(ColumnNames.Obj_found) ? string.Empty : base.GetstringAsString(ColumnNames.Obj_found);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Obj_found);
				else
					Obj_found = base.SetstringAsString(ColumnNames.Obj_found, value);
			}
		}
		
		public virtual string s_Rec_found
		{
			get
			{
				return IsColumnNull(ColumnNames.Rec_found) ? string.Empty : base.GetstringAsString(ColumnNames.Rec_found);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Rec_found);
				else
					Rec_found = base.SetstringAsString(ColumnNames.Rec_found, value);
			}
		}
		
		public virtual string s_Loc_blu
		{
			get
			{
				return IsColumnNull(ColumnNames.Loc_blu) ? string.Empty : base.GetstringAsString(ColumnNames.Loc_blu);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Loc_blu);
				else
					Loc_blu = base.SetstringAsString(ColumnNames.Loc_blu, value);
			}
		}
		
		public virtual string s_Locancs
		{
			get
			{
				return IsColumnNull(ColumnNames.Locancs) ? string.Empty : base.GetstringAsString(ColumnNames.Locancs);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Locancs);
				else
					Locancs = base.SetstringAsString(ColumnNames.Locancs, value);
			}
		}
		
		public virtual string s_Form_ok
		{
			get
			{
				return IsColumnNull(ColumnNames.Form_ok) ? string.Empty : base.GetstringAsString(ColumnNames.Form_ok);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Form_ok);
				else
					Form_ok = base.SetstringAsString(ColumnNames.Form_ok, value);
			}
		}
		
		public virtual string s_Damaged
		{
			get
			{
				return IsColumnNull(ColumnNames.Damaged) ? string.Empty : base.GetstringAsString(ColumnNames.Damaged);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Damaged);
				else
					Damaged = base.SetstringAsString(ColumnNames.Damaged, value);
			}
		}
		
		public virtual string s_Ancs
		{
			get
			{
				return IsColumnNull(ColumnNames.Ancs) ? string.Empty : base.GetstringAsString(ColumnNames.Ancs);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Ancs);
				else
					Ancs = base.SetstringAsString(ColumnNames.Ancs, value);
			}
		}
		
		public virtual string s_Directory
		{
			get
			{
				return IsColumnNull(ColumnNames.Directory) ? string.Empty : base.GetstringAsString(ColumnNames.Directory);
			}
			set
			{
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Directory);
				else
					Directory = base.SetstringAsString(ColumnNames.Directory, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				// The int key is turned into text by GetintAsString. Reading a null key gives an
				// empty string, not "0".
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// Any non-empty text is passed to SetintAsString, and the result is assigned
				// through the virtual Record_id property.
				if ( string.Empty == value ) 
					SetColumnNull(ColumnNames.Record_id);
				else
					Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		

		#endregion
		
		#region WhereClause

		/// <summary>
		/// The clause is created on first read and bound to this entity, and it is kept until
		/// FlushData clears it.
		/// </summary>
		public _aipcinv.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _aipcinv.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
				
		/// <summary>
		/// Each cached column property here registers at most one WhereParameter per column on the
		/// entity's Query until WhereClauseReset runs. TearOff is for adding further conditions on
		/// the same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in is the one whose Query receives every parameter this clause
			/// creates.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter is created per clause, on first use.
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
			/// Each getter here creates a new WhereParameter and adds it to the Query every time it
			/// is read. Reading TearOff.Status twice therefore adds two separate Status conditions,
			/// which lets one column carry two conditions at once.
			/// </summary>
			public class TearOffWhereParameter
			{
			
				public TearOffWhereParameter(_aipcinv.WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Obj_loc
				{
					get
					{
						// The parameter pairs the column name with a fresh SqlParameter of that
						// column's type and size, taken from Parameters.
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Obj_loc, _aipcinv.Parameters.Obj_loc);
						// The parameter joins the Query when it is created, before the caller sets
						// any value on it.
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Cat_nmbr
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Cat_nmbr, _aipcinv.Parameters.Cat_nmbr);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Obj_name
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Obj_name, _aipcinv.Parameters.Obj_name);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Status
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Status, _aipcinv.Parameters.Status);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Condition
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Condition, _aipcinv.Parameters.Condition);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Used
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Used, _aipcinv.Parameters.Used);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Ctrl_prop
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Ctrl_prop, _aipcinv.Parameters.Ctrl_prop);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Obj_found
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Obj_found, _aipcinv.Parameters.Obj_found);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Rec_found
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Rec_found, _aipcinv.Parameters.Rec_found);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Loc_blu
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Loc_blu, _aipcinv.Parameters.Loc_blu);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Locancs
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Locancs, _aipcinv.Parameters.Locancs);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Form_ok
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Form_ok, _aipcinv.Parameters.Form_ok);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Damaged
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Damaged, _aipcinv.Parameters.Damaged);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Ancs
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Ancs, _aipcinv.Parameters.Ancs);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Directory
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Directory, _aipcinv.Parameters.Directory);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_aipcinv.ColumnNames.Record_id, _aipcinv.Parameters.Record_id);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				

				/// <summary>
				/// This is the back-reference used to reach the owning entity's Query.
				/// </summary>
				private _aipcinv.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read tears off a new parameter and caches it, which adds it to the Query.
			/// Later reads return the same object, so setting a value twice changes one condition
			/// instead of adding another.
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

			public WhereParameter Ancs
			{
				get
				{
					if(_Ancs_W == null)
					{
						_Ancs_W = TearOff.Ancs;
					}
					return _Ancs_W;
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
			/// Clears every cached parameter and the Query's where parameters together. If only the
			/// caches were cleared, the old conditions would stay in the Query. If only the Query
			/// were flushed, the next read would still return a parameter created before the flush
			/// instead of tearing off a new one.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Obj_loc_W = null;
				_Cat_nmbr_W = null;
				_Obj_name_W = null;
				_Status_W = null;
				_Condition_W = null;
				_Used_W = null;
				_Ctrl_prop_W = null;
				_Obj_found_W = null;
				_Rec_found_W = null;
				_Loc_blu_W = null;
				_Locancs_W = null;
				_Form_ok_W = null;
				_Damaged_W = null;
				_Ancs_W = null;
				_Directory_W = null;
				_Record_id_W = null;
				
				// The flush comes after the caches are nulled, so the next column read creates and
				// registers a new parameter.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// These sixteen fields cache one parameter per column. Each stays null until its
			/// property is first read and goes back to null on reset.
			/// </summary>
			private WhereParameter _Obj_loc_W = null;
			private WhereParameter _Cat_nmbr_W = null;
			private WhereParameter _Obj_name_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Used_W = null;
			private WhereParameter _Ctrl_prop_W = null;
			private WhereParameter _Obj_found_W = null;
			private WhereParameter _Rec_found_W = null;
			private WhereParameter _Loc_blu_W = null;
			private WhereParameter _Locancs_W = null;
			private WhereParameter _Form_ok_W = null;
			private WhereParameter _Damaged_W = null;
			private WhereParameter _Ancs_W = null;
			private WhereParameter _Directory_W = null;
			private WhereParameter _Record_id_W = null;
			
			/// <summary>
			/// This is typed as the base BusinessEntity, so the clause only uses members available
			/// there, such as Query.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// The TearOff object is created on first use of the TearOff property.
			/// </summary>
			private _aipcinv.WhereClause.TearOffWhereParameter _tearOff;
			
		}

		#endregion

	#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// These two methods implement the mapping interface by forwarding to the static lookups,
		/// so both follow the same case-insensitive, null-on-unknown rules.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _aipcinv.ColumnNames.ToPropertyName(columnName);
		}
		public string PropertyNameToColumnName(string propertyName)
		{
			return _aipcinv.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region SqlClientEntity Overrides
		
		/// <summary>
		/// Builds the insert command with a parameter for every column, each bound to its source
		/// column.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcinvInsert]";
			CreateParameters(cmd);
			SqlParameter p; 			
			// A fresh Parameters.Record_id instance is used only for its name, "@Record_id", to
			// find the parameter CreateParameters already added.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// Marking the key as Output lets the procedure return the new row's id. Because
			// SourceColumn is record_id, the adapter can write that value back into the row.
			p.Direction = ParameterDirection.Output;
			
			return cmd; 
		}
		/// <summary>
		/// The update command uses the same sixteen parameters as insert, all as inputs and all
		/// reading Current row values, with Record_id included.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcinvUpdate]";
			CreateParameters(cmd);
			return cmd; 
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipcinvDelete]";
			SqlParameter p;
			
			p = cmd.Parameters.Add(Parameters.Record_id);
			// The key is read from the row's Current version.
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd; 
		}
	

		
		/// <summary>
		/// Adds one parameter per column in a fixed order, binding each to its source column and to
		/// the Current version of the row. The insert and update commands share this.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// SourceColumn lets the data adapter fill each parameter from the matching column of
			// the row being saved.
			p = cmd.Parameters.Add(Parameters.Obj_loc);
			p.SourceColumn = ColumnNames.Obj_loc;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cat_nmbr);
			p.SourceColumn = ColumnNames.Cat_nmbr;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Obj_name);
			p.SourceColumn = ColumnNames.Obj_name;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Condition);
			p.SourceColumn = ColumnNames.Condition;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Used);
			p.SourceColumn = ColumnNames.Used;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ctrl_prop);
			p.SourceColumn = ColumnNames.Ctrl_prop;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Obj_found);
			p.SourceColumn = ColumnNames.Obj_found;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Rec_found);
			p.SourceColumn = ColumnNames.Rec_found;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loc_blu);
			p.SourceColumn = ColumnNames.Loc_blu;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Locancs);
			p.SourceColumn = ColumnNames.Locancs;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Form_ok);
			p.SourceColumn = ColumnNames.Form_ok;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Damaged);
			p.SourceColumn = ColumnNames.Damaged;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ancs);
			p.SourceColumn = ColumnNames.Ancs;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Directory);
			p.SourceColumn = ColumnNames.Directory;
			p.SourceVersion = DataRowVersion.Current;
			
			// Record_id is added last as an input; GetInsertCommand changes its direction to
			// Output after this method returns.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			
			// This returns the same command object that was passed in, now filled with parameters.
			return cmd;
		}
		
		#endregion
	}
}
