/*
 * Reads and writes rows of the aipacc table on SQL Server through a dOOdads SqlClientEntity.
 * Loads, inserts, updates and deletes all call stored procedures whose names are built from
 * SchemaStoredProcedure plus a proc_aipacc prefix. Typed properties read and write the current row
 * through the base Get/Set methods, keyed by the ColumnNames constants, while the s_ properties
 * carry the same values as text and turn an empty string into a database null. Where builds
 * filters lazily: the first read of a column property creates a WhereParameter, registers it on
 * the entity's Query and caches it until WhereClauseReset or FlushData. Parameters hands out a new
 * SqlParameter on each read, and CreateParameters binds these to columns for the insert and update
 * commands the base class asks for.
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
	/// Abstract, so callers use a derived class; everything here reaches the database only through
	/// stored procedures and the base entity's current row.
	/// </summary>
	public abstract class _aipacc : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first read of Where and dropped by FlushData, so each entity holds at most
		/// one clause at a time.
		/// </summary>
		private WhereClause _whereClause;

		public _aipacc()
		{
			// The same table name is used as the query source and as the mapping name.
			this.QuerySource = @"aipacc";
			this.MappingName = @"aipacc";
		}

	
		#region AddNew Method
	
		/// <summary>
		/// Adds nothing to base.AddNew; it stays overridable for derived classes.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		#endregion
	
		#region FlushData Method

		public override void FlushData()
		{
			// Dropping the clause first means the next read of Where builds a new one, so
			// WhereParameters cached by the old clause are not handed out after the data is
			// flushed.
			_whereClause = null;
			base.FlushData();
		}
		#endregion

		
	
		#region LoadAll Methods

		public bool LoadAll()
		{
			// The LoadAll procedure takes no arguments, so a null dictionary is passed; the result
			// is whatever LoadFromSql reports.
			ListDictionary parameters = null;
			// Call Load using the query
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipaccLoadAll]", parameters);
		}

		#endregion

		#region Primary Key Methods

		/// <summary>
		/// Loads from the database using stored procedure for selecting on the primary key(s) in the table
		/// </summary>
		/// <Parameters>
		/// <Param Name="Record_id">Record_id
		/// Type: Int, Size: 0, Default: undefined</Param> </Parameters>
		/// <returns>bool</returns>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{			
			// The key is a new SqlParameter named @Record_id of type Int, which fixes the SQL type
			// of the value passed to the procedure.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_aipacc.Parameters.Record_id, Record_id);

			// Call Load using the query
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_aipaccLoadByPrimaryKey]", parameters);
		}


		#endregion
	 
		#region Public Properties
		
		/// <value>Type: string, Size: 60, Default: undefined</value> 
		public virtual string Acc_nmbr
		{
			get
			{
				// Reads column acc_nmbr of the current row; every typed property below follows
				// this pattern, using the Get/Set pair that matches its column type.
				return base.Getstring(ColumnNames.Acc_nmbr);
			}
			set
			{
				base.Setstring(ColumnNames.Acc_nmbr, value);
			}
		}
		
		/// <value>Type: string, Size: 45, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 20, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 1073741823, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 1, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 1, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 1, Default: undefined</value> 
		public virtual string Catalog
		{
			get
			{
				return base.Getstring(ColumnNames.Catalog);
			}
			set
			{
				base.Setstring(ColumnNames.Catalog, value);
			}
		}
		
		/// <value>Type: string, Size: 1, Default: undefined</value> 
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
		
		/// <value>Type: string, Size: 1, Default: undefined</value> 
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
		
		/// <value>Type: decimal, Size: 0, Default: undefined</value> 
		public virtual decimal Rand_num
		{
			get
			{
				// rand_num is the only decimal column, so it uses Getdecimal and Setdecimal.
				return base.Getdecimal(ColumnNames.Rand_num);
			}
			set
			{
				base.Setdecimal(ColumnNames.Rand_num, value);
			}
		}
		
		/// <value>Type: string, Size: 1073741823, Default: undefined</value> 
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
		
		/// <value>Type: int, Size: 0, Default: undefined</value> 
		public virtual int Record_id
		{
			get
			{
				// record_id is the key used by LoadByPrimaryKey and the delete procedure, and the
				// insert command reads it back as an output parameter.
				return base.Getint(ColumnNames.Record_id);
			}
			set
			{
				base.Setint(ColumnNames.Record_id, value);
			}
		}


		#endregion
	 
		#region String Properties
	
		public virtual string s_Acc_nmbr
		{
			get
			{ 
                // A null column reads as String.Empty, so through this property a null and a
                // stored empty string look the same.
                if(!this.IsColumnNull("acc_nmbr"))
    				return this.GetstringAsString("acc_nmbr");
                else
                    return String.Empty;
			}
			set
			{ 
				// An empty string clears the column to null. A null value is not equal to
				// String.Empty, so it goes to the else branch instead.
				if(String.Empty == value)
					this.SetColumnNull("acc_nmbr");
				else			
					this.Acc_nmbr = base.SetstringAsString("acc_nmbr", value);
			}
		}
		
		public virtual string s_Obj_loc
		{
			get
			{ 
                if(!this.IsColumnNull("obj_loc"))
    				return this.GetstringAsString("obj_loc");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("obj_loc");
				else			
					this.Obj_loc = base.SetstringAsString("obj_loc", value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{ 
                if(!this.IsColumnNull("status"))
    				return this.GetstringAsString("status");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("status");
				else			
					this.Status = base.SetstringAsString("status", value);
			}
		}
		
		public virtual string s_Condition
		{
			get
			{ 
                if(!this.IsColumnNull("condition"))
    				return this.GetstringAsString("condition");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("condition");
				else			
					this.Condition = base.SetstringAsString("condition", value);
			}
		}
		
		public virtual string s_Used
		{
			get
			{ 
                if(!this.IsColumnNull("used"))
    				return this.GetstringAsString("used");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("used");
				else			
					this.Used = base.SetstringAsString("used", value);
			}
		}
		
		public virtual string s_Rec_found
		{
			get
			{ 
                if(!this.IsColumnNull("rec_found"))
    				return this.GetstringAsString("rec_found");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("rec_found");
				else			
					this.Rec_found = base.SetstringAsString("rec_found", value);
			}
		}
		
		public virtual string s_Catalog
		{
			get
			{ 
                if(!this.IsColumnNull("catalog"))
    				return this.GetstringAsString("catalog");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("catalog");
				else			
					this.Catalog = base.SetstringAsString("catalog", value);
			}
		}
		
		public virtual string s_Obj_found
		{
			get
			{ 
                if(!this.IsColumnNull("obj_found"))
    				return this.GetstringAsString("obj_found");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("obj_found");
				else			
					this.Obj_found = base.SetstringAsString("obj_found", value);
			}
		}
		
		public virtual string s_Damaged
		{
			get
			{ 
                if(!this.IsColumnNull("damaged"))
    				return this.GetstringAsString("damaged");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("damaged");
				else			
					this.Damaged = base.SetstringAsString("damaged", value);
			}
		}
		
		public virtual string s_Rand_num
		{
			get
			{ 
                // Uses the decimal-to-text helper, so the string form depends on that helper's
                // formatting.
                if(!this.IsColumnNull("rand_num"))
    				return this.GetdecimalAsString("rand_num");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("rand_num");
				else			
					this.Rand_num = base.SetdecimalAsString("rand_num", value);
			}
		}
		
		public virtual string s_Directory
		{
			get
			{ 
                if(!this.IsColumnNull("directory"))
    				return this.GetstringAsString("directory");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("directory");
				else			
					this.Directory = base.SetstringAsString("directory", value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{ 
                // The int key read as text; a null key reads as String.Empty.
                if(!this.IsColumnNull("record_id"))
    				return this.GetintAsString("record_id");
                else
                    return String.Empty;
			}
			set
			{ 
				if(String.Empty == value)
					this.SetColumnNull("record_id");
				else			
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}


		#endregion		

		#region Where Clause
		public WhereClause Where
		{
			get
			{
				// The clause keeps a reference to this entity, whose Query collects every
				// condition it creates.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Holds the owning entity, one tear-off helper and one cached WhereParameter per column,
		/// so repeated reads of a column property refer to one condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused; it holds no state beyond the clause it points
			/// back to.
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
			/// Unlike the cached properties of WhereClause, each read here builds and registers a
			/// new condition. Reading TearOff.Status twice adds two status conditions to the query,
			/// which allows more than one test on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Acc_nmbr
				{
					get
					{
						// Pairs the column name with a new SqlParameter from Parameters, which
						// supplies the SQL type and size for the value being compared.
						WhereParameter where = new WhereParameter("acc_nmbr", _aipacc.Parameters.Acc_nmbr);
						// Registration happens on read, before the caller sets any value, so the
						// condition is already part of the query once the property has been
						// touched.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Obj_loc
				{
					get
					{
						WhereParameter where = new WhereParameter("obj_loc", _aipacc.Parameters.Obj_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter("status", _aipacc.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter("condition", _aipacc.Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Used
				{
					get
					{
						WhereParameter where = new WhereParameter("used", _aipacc.Parameters.Used);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Rec_found
				{
					get
					{
						WhereParameter where = new WhereParameter("rec_found", _aipacc.Parameters.Rec_found);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Catalog
				{
					get
					{
						WhereParameter where = new WhereParameter("catalog", _aipacc.Parameters.Catalog);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Obj_found
				{
					get
					{
						WhereParameter where = new WhereParameter("obj_found", _aipacc.Parameters.Obj_found);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Damaged
				{
					get
					{
						WhereParameter where = new WhereParameter("damaged", _aipacc.Parameters.Damaged);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Rand_num
				{
					get
					{
						WhereParameter where = new WhereParameter("rand_num", _aipacc.Parameters.Rand_num);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Directory
				{
					get
					{
						WhereParameter where = new WhereParameter("directory", _aipacc.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", _aipacc.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Set once in the constructor; gives access to the clause's entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter Acc_nmbr
			{
				get
				{
					// The first read creates and registers the condition through TearOff; later
					// reads return the same object, so setting its value again changes that one
					// condition instead of adding another.
					if(_Acc_nmbr_W == null)
					{
						_Acc_nmbr_W = TearOff.Acc_nmbr;
					}

					return _Acc_nmbr_W;
				}
			}
	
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
	
			public WhereParameter Catalog
			{
				get
				{
					if(_Catalog_W == null)
					{
						_Catalog_W = TearOff.Catalog;
					}

					return _Catalog_W;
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
	
			public WhereParameter Rand_num
			{
				get
				{
					if(_Rand_num_W == null)
					{
						_Rand_num_W = TearOff.Rand_num;
					}

					return _Rand_num_W;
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
			/// Clears both sides of the filter state: the cached parameters and the conditions held
			/// by the query. Without the nulling, a cached property would return a parameter the
			/// query no longer holds; without the flush, the query would keep the old conditions.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Acc_nmbr_W = null;
		
				_Obj_loc_W = null;
		
				_Status_W = null;
		
				_Condition_W = null;
		
				_Used_W = null;
		
				_Rec_found_W = null;
		
				_Catalog_W = null;
		
				_Obj_found_W = null;
		
				_Damaged_W = null;
		
				_Rand_num_W = null;
		
				_Directory_W = null;
		
				_Record_id_W = null;
		
				// Runs after the cache is cleared, so both end up empty together.
				this._entity.Query.FlushWhereParameters();
	
			}
			

		/// <summary>
		/// Cache for the Acc_nmbr condition; each of these fields is null until its property is
		/// first read and is reset to null by WhereClauseReset.
		/// </summary>
		private WhereParameter _Acc_nmbr_W = null;
		private WhereParameter _Obj_loc_W = null;
		private WhereParameter _Status_W = null;
		private WhereParameter _Condition_W = null;
		private WhereParameter _Used_W = null;
		private WhereParameter _Rec_found_W = null;
		private WhereParameter _Catalog_W = null;
		private WhereParameter _Obj_found_W = null;
		private WhereParameter _Damaged_W = null;
		private WhereParameter _Rand_num_W = null;
		private WhereParameter _Directory_W = null;
		private WhereParameter _Record_id_W = null;
		/// <summary>
		/// Typed as BusinessEntity, since only its Query is used here.
		/// </summary>
		private BusinessEntity _entity;
		private TearOffWhereParameter _tearOff;
		
		}
 
		#endregion

		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter, because one SqlParameter can belong to only one
		/// SqlParameterCollection; adding the same instance to a second command throws.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Acc_nmbr
			{
				get
				{
					return new SqlParameter("@Acc_nmbr", SqlDbType.VarChar, 60);
				}
			}
				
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
				
			public static SqlParameter Condition
			{
				get
				{
					// NText with size 1073741823 (2^30 − 1), matching the size given for the
					// Condition property; Directory uses the same pairing.
					return new SqlParameter("@Condition", SqlDbType.NText, 1073741823);
				}
			}
				
			public static SqlParameter Used
			{
				get
				{
					return new SqlParameter("@Used", SqlDbType.VarChar, 1);
				}
			}
				
			public static SqlParameter Rec_found
			{
				get
				{
					return new SqlParameter("@Rec_found", SqlDbType.VarChar, 1);
				}
			}
				
			public static SqlParameter Catalog
			{
				get
				{
					return new SqlParameter("@Catalog", SqlDbType.VarChar, 1);
				}
			}
				
			public static SqlParameter Obj_found
			{
				get
				{
					return new SqlParameter("@Obj_found", SqlDbType.VarChar, 1);
				}
			}
				
			public static SqlParameter Damaged
			{
				get
				{
					return new SqlParameter("@Damaged", SqlDbType.VarChar, 1);
				}
			}
				
			public static SqlParameter Rand_num
			{
				get
				{
					// Size 0 for a decimal; no precision or scale is set here.
					return new SqlParameter("@Rand_num", SqlDbType.Decimal, 0);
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
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
				
		}
		#endregion

		#region Name Lookups
		public class ColumnNames
		{
			/// <summary>
			/// Lower-case column names used by the typed properties, by the SourceColumn of every
			/// bound parameter and by ToPropertyName.
			/// </summary>
			public const string Acc_nmbr = "acc_nmbr";
			public const string Obj_loc = "obj_loc";
			public const string Status = "status";
			public const string Condition = "condition";
			public const string Used = "used";
			public const string Rec_found = "rec_found";
			public const string Catalog = "catalog";
			public const string Obj_found = "obj_found";
			public const string Damaged = "damaged";
			public const string Rand_num = "rand_num";
			public const string Directory = "directory";
			public const string Record_id = "record_id";

			/// <summary>
			/// Builds its table on the first call only and keeps it in a static field. Keys and
			/// input are both lower-cased, so "ACC_NMBR" gives "Acc_nmbr"; an unknown name gives
			/// null because the Hashtable indexer returns null for a missing key, and a null name
			/// throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Acc_nmbr.ToLower()] = "Acc_nmbr";
					ht[Obj_loc.ToLower()] = "Obj_loc";
					ht[Status.ToLower()] = "Status";
					ht[Condition.ToLower()] = "Condition";
					ht[Used.ToLower()] = "Used";
					ht[Rec_found.ToLower()] = "Rec_found";
					ht[Catalog.ToLower()] = "Catalog";
					ht[Obj_found.ToLower()] = "Obj_found";
					ht[Damaged.ToLower()] = "Damaged";
					ht[Rand_num.ToLower()] = "Rand_num";
					ht[Directory.ToLower()] = "Directory";
					ht[Record_id.ToLower()] = "Record_id";

				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances and filled on first use.
			/// </summary>
			static private Hashtable ht = null;			 
		}

		public class PropertyNames
		{
			public const string Acc_nmbr = "Acc_nmbr";
			public const string Obj_loc = "Obj_loc";
			public const string Status = "Status";
			public const string Condition = "Condition";
			public const string Used = "Used";
			public const string Rec_found = "Rec_found";
			public const string Catalog = "Catalog";
			public const string Obj_found = "Obj_found";
			public const string Damaged = "Damaged";
			public const string Rand_num = "Rand_num";
			public const string Directory = "Directory";
			public const string Record_id = "Record_id";

			/// <summary>
			/// Same lazy, lower-cased lookup in the other direction: "Record_ID" gives "record_id";
			/// unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Acc_nmbr.ToLower()] = "acc_nmbr";
					ht[Obj_loc.ToLower()] = "obj_loc";
					ht[Status.ToLower()] = "status";
					ht[Condition.ToLower()] = "condition";
					ht[Used.ToLower()] = "used";
					ht[Rec_found.ToLower()] = "rec_found";
					ht[Catalog.ToLower()] = "catalog";
					ht[Obj_found.ToLower()] = "obj_found";
					ht[Damaged.ToLower()] = "damaged";
					ht[Rand_num.ToLower()] = "rand_num";
					ht[Directory.ToLower()] = "directory";
					ht[Record_id.ToLower()] = "record_id";

				}
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		
		/// <summary>
		/// Names of the s_ text properties; unlike the two classes above it has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Acc_nmbr = "s_Acc_nmbr";
			public const string Obj_loc = "s_Obj_loc";
			public const string Status = "s_Status";
			public const string Condition = "s_Condition";
			public const string Used = "s_Used";
			public const string Rec_found = "s_Rec_found";
			public const string Catalog = "s_Catalog";
			public const string Obj_found = "s_Obj_found";
			public const string Damaged = "s_Damaged";
			public const string Rand_num = "s_Rand_num";
			public const string Directory = "s_Directory";
			public const string Record_id = "s_Record_id";

		}
		#endregion

		#region Methods
		#region String Property Name Helpers
		
		/// <summary>
		/// Hands the work to the static table in ColumnNames, so every instance shares one table.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region IDbCommand Interface Implementation

		#region Insert Command Interface Implementation
		
		/// <summary>
		/// Binds all twelve columns from the current row, then switches record_id to an output
		/// parameter so the procedure can send back the key of the new row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipaccInsert]";
			CreateParameters(cmd);
			// A throwaway SqlParameter from Parameters is made only to get the name @Record_id for
			// the lookup in the command's collection.
			SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			param.Direction = ParameterDirection.Output;
			return cmd;
		}
		#endregion
		
		#region Update Command Interface Implementation
		
		/// <summary>
		/// Unlike insert, record_id stays an input parameter here and is sent along with the other
		/// columns.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipaccUpdate]";
			CreateParameters(cmd);
			return cmd;
		}	
		#endregion
		
		#region Delete Command Interface Implementation
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_aipaccDelete]";
			// Delete binds only the key; the other columns are not sent.
			SqlParameter param = cmd.Parameters.Add(Parameters.Record_id);
			param.SourceColumn = "record_id";
			// The Current version of record_id supplies the key of the row being deleted.
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
		#endregion
		
		/// <summary>
		/// Adds one parameter per column, all in the same order. SourceColumn and SourceVersion
		/// tell ADO.NET which row value fills each parameter when the command runs for a row.
		/// Returns the command it was given; both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			
			param = cmd.Parameters.Add(Parameters.Acc_nmbr);
			param.SourceColumn = ColumnNames.Acc_nmbr;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Obj_loc);
			param.SourceColumn = ColumnNames.Obj_loc;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Condition);
			param.SourceColumn = ColumnNames.Condition;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Used);
			param.SourceColumn = ColumnNames.Used;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Rec_found);
			param.SourceColumn = ColumnNames.Rec_found;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Catalog);
			param.SourceColumn = ColumnNames.Catalog;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Obj_found);
			param.SourceColumn = ColumnNames.Obj_found;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Damaged);
			param.SourceColumn = ColumnNames.Damaged;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Rand_num);
			param.SourceColumn = ColumnNames.Rand_num;
			param.SourceVersion = DataRowVersion.Current;	
			param = cmd.Parameters.Add(Parameters.Directory);
			param.SourceColumn = ColumnNames.Directory;
			param.SourceVersion = DataRowVersion.Current;	
			// record_id is added last as a plain input; GetInsertCommand changes its direction
			// afterwards.
			param = cmd.Parameters.Add(Parameters.Record_id);
			param.SourceColumn = ColumnNames.Record_id;
			param.SourceVersion = DataRowVersion.Current;	
			return cmd;
		}
		#endregion

		#endregion "Methods"
	}
}
