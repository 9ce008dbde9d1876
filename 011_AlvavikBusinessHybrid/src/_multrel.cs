/*
 * Maps the multrel table onto a dOOdads SqlClientEntity. Typed and string-valued properties read
 * and write the columns of the loaded row. Loads, inserts, updates and deletes go through stored
 * procedures whose names are built from SchemaStoredProcedure, "proc_", QuerySource and a fixed
 * suffix. The nested Parameters, ColumnNames and PropertyNames classes supply SqlParameter
 * templates and two-way name lookups, which the command builders, the mapping-lookup methods and
 * the where-clause helpers all reuse. A WhereClause is created lazily, kept per entity until
 * FlushData clears it, and adds filter conditions to the entity's Query.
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
	/// The thirteen columns appear in the same order in Parameters, ColumnNames, PropertyNames,
	/// StringPropertyNames, both property regions, both where-clause regions and CreateParameters.
	/// A new or renamed column must be changed in every one of these places, or lookups and
	/// commands will silently skip it.
	/// </summary>
	public abstract class _multrel : SqlClientEntity , IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource becomes the middle of every stored procedure name. For example, LoadAll
		/// builds "[" + SchemaStoredProcedure + "proc_multrelLoadAll]", and the insert command ends
		/// in "proc_multrelInsert]".
		/// </summary>
		public _multrel()
		{
			this.QuerySource = "multrel";
			this.MappingName = "multrel";
		}
	
		/// <summary>
		/// Adds nothing beyond base.AddNew. No column defaults are set here, so a new row starts
		/// with whatever the base class gives it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Clears the entity's data together with its cached where clause, so the next query does
		/// not reuse filters built for the previous one.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the reference makes the next read of Where build a fresh WhereClause with
			// empty caches. It runs before base.FlushData, so the reset is already done whatever
			// the base call does.
			this._whereClause = null;
			base.FlushData();
		}	
		
		/// <summary>
		/// Loads every row through the LoadAll stored procedure and returns the bool that
		/// LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			// A null parameter list means the procedure is called with no arguments.
			ListDictionary parameters = null;
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadAll]", parameters);
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how a single row is fetched by key.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a fresh @Id SqlParameter template and the value is the id to look up. For
			// example, LoadByPrimaryKey(7) sends @Id = 7 to "...proc_multrelLoadByPrimaryKey]".
			parameters.Add(_multrel.Parameters.Id, Id);
		
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter on each call. An ADO.NET parameter may belong to
		/// only one command's collection, so each command and each where condition needs its own
		/// instance.
		/// </summary>
		public class Parameters
		{		
			public static SqlParameter Id
			{
				get
				{
					// Size 0 leaves the length to the fixed-size type. The Int, Decimal and
					// DateTime parameters below all use 0 for the same reason.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_fld1
			{
				get
				{
					// Caps the text parameter at 100 characters. The three Cat_fld parameters
					// share this limit.
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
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
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Mult_desc
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest character count an ntext value can hold,
					// so the description text is not cut short by the parameter.
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// The constants are the database column names, all lower case. The strings passed to
		/// Getint, Setstring and the where parameters use the same literals.
		/// </summary>
		public class ColumnNames
		{		
            public const string Id = "id";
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
            public const string Updatetime = "updatetime";

			/// <summary>
			/// Turns a column name into the matching property name regardless of case. For example,
			/// "RECORD_ID" is lowered to "record_id" and returns "Record_id".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only. After that, every call reuses the
				// same static Hashtable.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _multrel.PropertyNames.Id;
					ht[Record_id.ToLower()] = _multrel.PropertyNames.Record_id;
					ht[Type_nbr.ToLower()] = _multrel.PropertyNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _multrel.PropertyNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _multrel.PropertyNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _multrel.PropertyNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _multrel.PropertyNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _multrel.PropertyNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _multrel.PropertyNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _multrel.PropertyNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _multrel.PropertyNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _multrel.PropertyNames.Mult_desc;
					ht[Updatetime.ToLower()] = _multrel.PropertyNames.Updatetime;

				}
				// A name with no entry gives null, because the Hashtable indexer returns null for
				// a missing key. A null columnName throws at ToLower.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so it is shared by all instances and by both lookup directions of this class
			/// only. PropertyNames keeps its own table.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// The constants are the C# property names of the typed accessors below. They differ from
		/// the column names only by the capitalised first letter.
		/// </summary>
		public class PropertyNames
		{		
            public const string Id = "Id";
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
            public const string Updatetime = "Updatetime";

			/// <summary>
			/// The inverse of ColumnNames.ToPropertyName. For example, "cat_fld2" or "CAT_FLD2"
			/// both return "cat_fld2", and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{			
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _multrel.ColumnNames.Id;
					ht[Record_id.ToLower()] = _multrel.ColumnNames.Record_id;
					ht[Type_nbr.ToLower()] = _multrel.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _multrel.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _multrel.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _multrel.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _multrel.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _multrel.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _multrel.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _multrel.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _multrel.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _multrel.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _multrel.ColumnNames.Updatetime;

				}
				
				// Keys were lowered when the table was built, so lowering the input here makes the
				// lookup case-insensitive.
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
	
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties. Each is the property name with an "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{		
            public const string Id = "s_Id";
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
            public const string Updatetime = "s_Updatetime";
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Typed accessors read and write the "id" column of the current row through the base
		/// class. The other typed properties below follow the same pattern with their own column
		/// literal.
		/// </summary>
		public virtual int Id 
		{
			get
			{
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
			}
		}
		
		public virtual int Record_id 
		{
			get
			{
				return base.Getint("record_id");
			}
			
			set
			{
				base.Setint("record_id", value);
			}
		}
		
		public virtual decimal Type_nbr 
		{
			get
			{
				return base.Getdecimal("type_nbr");
			}
			
			set
			{
				base.Setdecimal("type_nbr", value);
			}
		}
		
		public virtual string Cat_fld1 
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
		
		public virtual string Cat_fld2 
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
		
		public virtual string Cat_fld3 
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
		
		public virtual decimal Num_fld1 
		{
			get
			{
				return base.Getdecimal("num_fld1");
			}
			
			set
			{
				base.Setdecimal("num_fld1", value);
			}
		}
		
		public virtual decimal Num_fld2 
		{
			get
			{
				return base.Getdecimal("num_fld2");
			}
			
			set
			{
				base.Setdecimal("num_fld2", value);
			}
		}
		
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
		
		public virtual decimal Pat_fld1 
		{
			get
			{
				return base.Getdecimal("pat_fld1");
			}
			
			set
			{
				base.Setdecimal("pat_fld1", value);
			}
		}
		
		public virtual string Mult_desc 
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
		
		public virtual DateTime Updatetime 
		{
			get
			{
				return base.GetDateTime("updatetime");
			}
			
			set
			{
				base.SetDateTime("updatetime", value);
			}
		}
		
		#endregion
	
		#region String Properties
 
		/// <summary>
		/// The string view of the column. It lets a null column and an empty text box map onto each
		/// other, and every s_ property below works the same way.
		/// </summary>
		public virtual string s_Id 	
		{
			get
			{
				// A null column reads as "", so a caller cannot tell a null from a value that
				// formats as an empty string.
				return IsColumnNull("id") ? string.Empty : GetintAsString("id");
			}
			
			set
			{
				// Only the exact empty string sets the column to null. Any other text goes to
				// SetintAsString, and the value it returns is stored through the typed Id setter.
				if(String.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = SetintAsString("id", value);
			}
		}

		public virtual string s_Record_id 	
		{
			get
			{
				return IsColumnNull("record_id") ? string.Empty : GetintAsString("record_id");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = SetintAsString("record_id", value);
			}
		}

		public virtual string s_Type_nbr 	
		{
			get
			{
				return IsColumnNull("type_nbr") ? string.Empty : GetdecimalAsString("type_nbr");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = SetdecimalAsString("type_nbr", value);
			}
		}

		public virtual string s_Cat_fld1 	
		{
			get
			{
				// For text columns, an actual stored empty string and a null both read back as "",
				// and writing "" stores null. So an empty string never survives a round trip
				// through s_Cat_fld1.
				return IsColumnNull("cat_fld1") ? string.Empty : GetstringAsString("cat_fld1");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("cat_fld1");
				else
					this.Cat_fld1 = SetstringAsString("cat_fld1", value);
			}
		}

		public virtual string s_Cat_fld2 	
		{
			get
			{
				return IsColumnNull("cat_fld2") ? string.Empty : GetstringAsString("cat_fld2");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("cat_fld2");
				else
					this.Cat_fld2 = SetstringAsString("cat_fld2", value);
			}
		}

		public virtual string s_Cat_fld3 	
		{
			get
			{
				return IsColumnNull("cat_fld3") ? string.Empty : GetstringAsString("cat_fld3");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("cat_fld3");
				else
					this.Cat_fld3 = SetstringAsString("cat_fld3", value);
			}
		}

		public virtual string s_Num_fld1 	
		{
			get
			{
				return IsColumnNull("num_fld1") ? string.Empty : GetdecimalAsString("num_fld1");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("num_fld1");
				else
					this.Num_fld1 = SetdecimalAsString("num_fld1", value);
			}
		}

		public virtual string s_Num_fld2 	
		{
			get
			{
				return IsColumnNull("num_fld2") ? string.Empty : GetdecimalAsString("num_fld2");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("num_fld2");
				else
					this.Num_fld2 = SetdecimalAsString("num_fld2", value);
			}
		}

		public virtual string s_Dte_fld1 	
		{
			get
			{
				return IsColumnNull("dte_fld1") ? string.Empty : GetDateTimeAsString("dte_fld1");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("dte_fld1");
				else
					this.Dte_fld1 = SetDateTimeAsString("dte_fld1", value);
			}
		}

		public virtual string s_Dte_fld2 	
		{
			get
			{
				return IsColumnNull("dte_fld2") ? string.Empty : GetDateTimeAsString("dte_fld2");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("dte_fld2");
				else
					this.Dte_fld2 = SetDateTimeAsString("dte_fld2", value);
			}
		}

		public virtual string s_Pat_fld1 	
		{
			get
			{
				return IsColumnNull("pat_fld1") ? string.Empty : GetdecimalAsString("pat_fld1");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("pat_fld1");
				else
					this.Pat_fld1 = SetdecimalAsString("pat_fld1", value);
			}
		}

		public virtual string s_Mult_desc 	
		{
			get
			{
				return IsColumnNull("mult_desc") ? string.Empty : GetstringAsString("mult_desc");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("mult_desc");
				else
					this.Mult_desc = SetstringAsString("mult_desc", value);
			}
		}

		public virtual string s_Updatetime 	
		{
			get
			{
				return IsColumnNull("updatetime") ? string.Empty : GetDateTimeAsString("updatetime");
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull("updatetime");
				else
					this.Updatetime = SetDateTimeAsString("updatetime", value);
			}
		}

		#endregion			
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for one entity. Conditions go into the entity's Query, while
		/// this class keeps only the per-column WhereParameter it handed out first.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the base BusinessEntity type, so this class only needs the entity's Query, not
			/// any multrel-specific member.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused. The tear-off object itself holds no per-column
			/// state.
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
			/// Every property read here builds a new WhereParameter and appends it to the entity's
			/// Query. Reading TearOff.Id twice adds two separate conditions on id, where the cached
			/// properties of WhereClause would add only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						// Pairs the column literal with a fresh @Id template, so this condition
						// owns its own SqlParameter instance.
						WhereParameter where = new WhereParameter("id", _multrel.Parameters.Id);
						// The condition is registered in the query before the caller sets its
						// value or operator. Changes made to the returned object later still reach
						// that same registered instance.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", _multrel.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Type_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("type_nbr", _multrel.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld1", _multrel.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld2", _multrel.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_fld3", _multrel.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld1", _multrel.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("num_fld2", _multrel.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld1", _multrel.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter("dte_fld2", _multrel.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter("pat_fld1", _multrel.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Mult_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("mult_desc", _multrel.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter("updatetime", _multrel.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Reaches the clause's private _entity field directly, which C# allows because
				/// this class is nested inside WhereClause.
				/// </summary>
				private _multrel.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
			/// <summary>
			/// The first read goes through TearOff and so adds one condition on id. Later reads
			/// return that same object, so setting Where.Id.Value twice changes one condition
			/// instead of adding a second.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Id
			{
				get
				{
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					return _Id_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter Record_id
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

			public MyGeneration.dOOdads.WhereParameter Type_nbr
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

			public MyGeneration.dOOdads.WhereParameter Cat_fld1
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

			public MyGeneration.dOOdads.WhereParameter Cat_fld2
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

			public MyGeneration.dOOdads.WhereParameter Cat_fld3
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

			public MyGeneration.dOOdads.WhereParameter Num_fld1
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

			public MyGeneration.dOOdads.WhereParameter Num_fld2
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

			public MyGeneration.dOOdads.WhereParameter Dte_fld1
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

			public MyGeneration.dOOdads.WhereParameter Dte_fld2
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

			public MyGeneration.dOOdads.WhereParameter Pat_fld1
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

			public MyGeneration.dOOdads.WhereParameter Mult_desc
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

			public MyGeneration.dOOdads.WhereParameter Updatetime
			{
				get
				{
					if(_Updatetime_W == null)
					{
						_Updatetime_W = TearOff.Updatetime;
					}
					return _Updatetime_W;
				}
			}

			/// <summary>
			/// Per-column caches for the properties above. Null means that column has no cached
			/// condition yet.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Type_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mult_desc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Updatetime_W = null;
			#endregion
			
			/// <summary>
			/// Both halves are needed. Without nulling the caches, Where.Id would keep returning a
			/// parameter that is no longer in the query. Without the flush, the old conditions
			/// would still filter the next load.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
					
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
					
				_Updatetime_W = null;
					
				// Removes the conditions from the entity's Query. This covers the ones added
				// through TearOff too, which the caches never tracked.
				this._entity.Query.FlushWhereParameters();
			
			}

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first read and then reused until FlushData sets _whereClause back to null.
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

		/// <summary>
		/// Null until Where is first read. FlushData resets it to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

			/// <summary>
			/// Implements the mapping-lookup interface by delegating to the static table in
			/// ColumnNames. It has the same case-insensitive matching and null-for-unknown result.
			/// </summary>
			public string ColumnNameToPropertyName(string columnName)
			{
				return ColumnNames.ToPropertyName(columnName);
			}
			
			/// <summary>
			/// Delegates to PropertyNames.ToColumnName and behaves the same way.
			/// </summary>
			public string PropertyNameToColumnName(string propertyName)
			{
				return PropertyNames.ToColumnName(propertyName);
			}	
		
		#region IBusinessEntity Members	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Insert]";
			
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.Id builds a throwaway instance used only for its name "@Id". The lookup
			// returns the parameter that CreateParameters actually added to this command.
			p = cmd.Parameters[_multrel.Parameters.Id.ParameterName];
			// As an output parameter bound to the "id" source column, @Id lets the id the
			// procedure produces be copied back into the row, instead of sending the row's own id
			// in.
			p.Direction = ParameterDirection.Output;

			return cmd;
		
		}

		/// <summary>
		/// Update binds all thirteen columns as inputs, including id, which the procedure receives
		/// along with the other values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Update]";
		
			CreateParameters(cmd);
			
			return cmd;
			
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Delete]";
			
			SqlParameter p;
			p = cmd.Parameters.Add(_multrel.Parameters.Id);
			p.SourceColumn = "id";
			// Uses the Current version of the row's id. The delete procedure therefore receives
			// the id as it stands in the row when the command runs.
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
    
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the same-named row column
		/// and reading the Current version. The return value is the same command and is ignored by
		/// both callers.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter p;
			p = cmd.Parameters.Add(_multrel.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Type_nbr);
			p.SourceColumn = "type_nbr";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Cat_fld1);
			p.SourceColumn = "cat_fld1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Cat_fld2);
			p.SourceColumn = "cat_fld2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Cat_fld3);
			p.SourceColumn = "cat_fld3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Num_fld1);
			p.SourceColumn = "num_fld1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Num_fld2);
			p.SourceColumn = "num_fld2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Dte_fld1);
			p.SourceColumn = "dte_fld1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Dte_fld2);
			p.SourceColumn = "dte_fld2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Pat_fld1);
			p.SourceColumn = "pat_fld1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Mult_desc);
			p.SourceColumn = "mult_desc";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_multrel.Parameters.Updatetime);
			p.SourceColumn = "updatetime";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
		
		#endregion

		/// <summary>
		/// The record_id values of the loaded rows as an IN list ('1','2'), each once; "" when no
		/// rows are loaded. The report writer filters the parent rows by it.
		/// </summary>
		public string GetInClause()
		{
			// Passes the "record_id" column constant. Renaming that column in ColumnNames changes
			// which values end up in the list.
			return Alvavik.BusinessHybrid.Entities.EntityTools.GetInClause(this, ColumnNames.Record_id);
		}

	}
}
