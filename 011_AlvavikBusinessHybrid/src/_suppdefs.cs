/*
 * Maps rows of the suppdefs source onto a dOOdads SqlClientEntity, with one typed property and one
 * string property for each of its 27 columns. Loading runs stored procedures whose names are built
 * from SchemaStoredProcedure. Filtering goes through Where, which hands out WhereParameter objects
 * that are added to the entity's Query and cached per column until WhereClauseReset or FlushData
 * drops them. Saving is driven by the base class, which asks for the insert, update and delete
 * commands below. Those commands share the Parameters factory and the ColumnNames constants that
 * bind each parameter to its DataRow column, while ColumnNames and PropertyNames also hold lazily
 * built, case-insensitive lookup tables between column and property names.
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
	/// The class is abstract, so it only runs through a subclass. The mapping interface it declares
	/// is met by ColumnNameToPropertyName and PropertyNameToColumnName further down. Every column
	/// name used by the properties, where parameters and commands comes from the nested ColumnNames
	/// constants, so the spelling of a column lives in one place.
	/// </summary>
	public abstract class _suppdefs : SqlClientEntity , IBusinessEntityMappingLookups
	{
		#region Constructors
		/// <summary>
		/// Sets both the query source and the mapping name to suppdefs in the constructor. Every
		/// instance, whichever subclass creates it, therefore targets the same source before any
		/// load or save runs.
		/// </summary>
		public _suppdefs()
		{
			this.QuerySource = "suppdefs";
			this.MappingName = "suppdefs";
		}
		#endregion
		
		#region AddNew Method
		/// <summary>
		/// Only forwards to the base AddNew. A subclass can override it again to give a new row
		/// default values after calling this.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		#endregion

		#region LoadAll Methods
		/// <summary>
		/// Runs the load-all procedure with a null parameter dictionary. The procedure name is the
		/// schema prefix plus the procedure name, wrapped in one pair of brackets: with
		/// SchemaStoredProcedure set to "dbo." the text becomes [dbo.proc_suppdefsLoadAll]. The
		/// bool returned is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_suppdefsLoadAll]", parameters);
		}
		#endregion

		#region LoadByPrimaryKey Methods
		/// <summary>
		/// Loads the row whose Id equals the argument, through the LoadByPrimaryKey procedure named
		/// the same way as in LoadAll. It is virtual, so a subclass can change how the key lookup
		/// is made.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new @Id parameter of type Int from Parameters.Id, and the
			// value is the id itself, so LoadFromSql receives exactly one parameter. For an Id of
			// 42 the procedure is called with @Id set to 42.
			parameters.Add(_suppdefs.Parameters.Id, Id);			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_suppdefsLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region FlushData Method
		/// <summary>
		/// Sets the cached WhereClause to null before the base flush, so the next read of Where
		/// builds a new clause. Without this, WhereParameter objects cached for the earlier query
		/// would be handed out again.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		#endregion

        #region Properties


		/// <summary>
		/// Typed properties: each one reads and writes its column through the base helpers, using
		/// the name from ColumnNames. They are virtual, and the s_ setters further down assign
		/// through them, so an override here also sees every value set through the string form.
		/// </summary>
		public virtual string Lib_name
		{
			get
			{
				return base.GetString(ColumnNames.Lib_name);
			}
			
			set
			{
				base.SetString(ColumnNames.Lib_name, value);
			}
		}
		
		public virtual string Supp_name
		{
			get
			{
				return base.GetString(ColumnNames.Supp_name);
			}
			
			set
			{
				base.SetString(ColumnNames.Supp_name, value);
			}
		}
		
		public virtual string Table_name
		{
			get
			{
				return base.GetString(ColumnNames.Table_name);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_name, value);
			}
		}
		
		public virtual string Spec_info
		{
			get
			{
				return base.GetString(ColumnNames.Spec_info);
			}
			
			set
			{
				base.SetString(ColumnNames.Spec_info, value);
			}
		}
		
		public virtual string Lnk1_table
		{
			get
			{
				return base.GetString(ColumnNames.Lnk1_table);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk1_table, value);
			}
		}
		
		public virtual string Lnk1_field
		{
			get
			{
				return base.GetString(ColumnNames.Lnk1_field);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk1_field, value);
			}
		}
		
		public virtual string Lnk1_lkup
		{
			get
			{
				return base.GetString(ColumnNames.Lnk1_lkup);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk1_lkup, value);
			}
		}
		
		public virtual string Lnk1_llabl
		{
			get
			{
				return base.GetString(ColumnNames.Lnk1_llabl);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk1_llabl, value);
			}
		}
		
		public virtual string Lnk1_slabl
		{
			get
			{
				return base.GetString(ColumnNames.Lnk1_slabl);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk1_slabl, value);
			}
		}
		
		public virtual string Lnk2_table
		{
			get
			{
				return base.GetString(ColumnNames.Lnk2_table);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk2_table, value);
			}
		}
		
		public virtual string Lnk2_field
		{
			get
			{
				return base.GetString(ColumnNames.Lnk2_field);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk2_field, value);
			}
		}
		
		public virtual string Lnk2_lkup
		{
			get
			{
				return base.GetString(ColumnNames.Lnk2_lkup);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk2_lkup, value);
			}
		}
		
		public virtual string Lnk2_llabl
		{
			get
			{
				return base.GetString(ColumnNames.Lnk2_llabl);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk2_llabl, value);
			}
		}
		
		public virtual string Lnk2_slabl
		{
			get
			{
				return base.GetString(ColumnNames.Lnk2_slabl);
			}
			
			set
			{
				base.SetString(ColumnNames.Lnk2_slabl, value);
			}
		}
		
		public virtual string Word_type
		{
			get
			{
				return base.GetString(ColumnNames.Word_type);
			}
			
			set
			{
				base.SetString(ColumnNames.Word_type, value);
			}
		}
		
		public virtual string User_help
		{
			get
			{
				return base.GetString(ColumnNames.User_help);
			}
			
			set
			{
				base.SetString(ColumnNames.User_help, value);
			}
		}
		
		public virtual string Table_ord1
		{
			get
			{
				return base.GetString(ColumnNames.Table_ord1);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_ord1, value);
			}
		}
		
		public virtual string Table_idx1
		{
			get
			{
				return base.GetString(ColumnNames.Table_idx1);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_idx1, value);
			}
		}
		
		public virtual string Table_key1
		{
			get
			{
				return base.GetString(ColumnNames.Table_key1);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_key1, value);
			}
		}
		
		public virtual string Table_ord2
		{
			get
			{
				return base.GetString(ColumnNames.Table_ord2);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_ord2, value);
			}
		}
		
		public virtual string Table_idx2
		{
			get
			{
				return base.GetString(ColumnNames.Table_idx2);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_idx2, value);
			}
		}
		
		public virtual string Table_key2
		{
			get
			{
				return base.GetString(ColumnNames.Table_key2);
			}
			
			set
			{
				base.SetString(ColumnNames.Table_key2, value);
			}
		}
		
		/// <summary>
		/// Type_nbr and Id are the two int columns, read with GetInt and declared as Int parameters
		/// in Parameters.
		/// </summary>
		public virtual int Type_nbr
		{
			get
			{
				return base.GetInt(ColumnNames.Type_nbr);
			}
			
			set
			{
				base.SetInt(ColumnNames.Type_nbr, value);
			}
		}
		
		/// <summary>
		/// Id is the key. LoadByPrimaryKey, the delete command and the output parameter of the
		/// insert command all use it.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.GetInt(ColumnNames.Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Reclass_wd and Cpy_mult are the two bool columns, sent to the database as Bit
		/// parameters.
		/// </summary>
		public virtual bool Reclass_wd
		{
			get
			{
				return base.GetBool(ColumnNames.Reclass_wd);
			}
			
			set
			{
				base.SetBool(ColumnNames.Reclass_wd, value);
			}
		}
		
		public virtual bool Cpy_mult
		{
			get
			{
				return base.GetBool(ColumnNames.Cpy_mult);
			}
			
			set
			{
				base.SetBool(ColumnNames.Cpy_mult, value);
			}
		}
		
		/// <summary>
		/// EditsAllowed is a string column even though it sits after the bools. Its parameter is
		/// NVarChar with 50 characters.
		/// </summary>
		public virtual string EditsAllowed
		{
			get
			{
				return base.GetString(ColumnNames.EditsAllowed);
			}
			
			set
			{
				base.SetString(ColumnNames.EditsAllowed, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// String properties: a null column reads as string.Empty, and assigning string.Empty sets
		/// the column to null. Through these properties an empty string and a null column therefore
		/// cannot be told apart, and an empty text value cannot be stored this way. Any other value
		/// is converted by the base SetStringAsString and stored through the typed property.
		/// </summary>
		public virtual string s_Lib_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lib_name) ? string.Empty : base.GetStringAsString(ColumnNames.Lib_name);
			}
			
			set
			{
				// Only string.Empty takes the null branch. A null reference is not equal to it, so
				// null goes on to the conversion call instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lib_name);
				else
					this.Lib_name = base.SetStringAsString(ColumnNames.Lib_name, value);
			}
		}
		
		public virtual string s_Supp_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Supp_name) ? string.Empty : base.GetStringAsString(ColumnNames.Supp_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Supp_name);
				else
					this.Supp_name = base.SetStringAsString(ColumnNames.Supp_name, value);
			}
		}
		
		public virtual string s_Table_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_name) ? string.Empty : base.GetStringAsString(ColumnNames.Table_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_name);
				else
					this.Table_name = base.SetStringAsString(ColumnNames.Table_name, value);
			}
		}
		
		public virtual string s_Spec_info
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_info) ? string.Empty : base.GetStringAsString(ColumnNames.Spec_info);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_info);
				else
					this.Spec_info = base.SetStringAsString(ColumnNames.Spec_info, value);
			}
		}
		
		public virtual string s_Lnk1_table
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk1_table) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk1_table);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk1_table);
				else
					this.Lnk1_table = base.SetStringAsString(ColumnNames.Lnk1_table, value);
			}
		}
		
		public virtual string s_Lnk1_field
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk1_field) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk1_field);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk1_field);
				else
					this.Lnk1_field = base.SetStringAsString(ColumnNames.Lnk1_field, value);
			}
		}
		
		public virtual string s_Lnk1_lkup
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk1_lkup) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk1_lkup);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk1_lkup);
				else
					this.Lnk1_lkup = base.SetStringAsString(ColumnNames.Lnk1_lkup, value);
			}
		}
		
		public virtual string s_Lnk1_llabl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk1_llabl) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk1_llabl);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk1_llabl);
				else
					this.Lnk1_llabl = base.SetStringAsString(ColumnNames.Lnk1_llabl, value);
			}
		}
		
		public virtual string s_Lnk1_slabl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk1_slabl) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk1_slabl);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk1_slabl);
				else
					this.Lnk1_slabl = base.SetStringAsString(ColumnNames.Lnk1_slabl, value);
			}
		}
		
		public virtual string s_Lnk2_table
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk2_table) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk2_table);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk2_table);
				else
					this.Lnk2_table = base.SetStringAsString(ColumnNames.Lnk2_table, value);
			}
		}
		
		public virtual string s_Lnk2_field
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk2_field) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk2_field);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk2_field);
				else
					this.Lnk2_field = base.SetStringAsString(ColumnNames.Lnk2_field, value);
			}
		}
		
		public virtual string s_Lnk2_lkup
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk2_lkup) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk2_lkup);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk2_lkup);
				else
					this.Lnk2_lkup = base.SetStringAsString(ColumnNames.Lnk2_lkup, value);
			}
		}
		
		public virtual string s_Lnk2_llabl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk2_llabl) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk2_llabl);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk2_llabl);
				else
					this.Lnk2_llabl = base.SetStringAsString(ColumnNames.Lnk2_llabl, value);
			}
		}
		
		public virtual string s_Lnk2_slabl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lnk2_slabl) ? string.Empty : base.GetStringAsString(ColumnNames.Lnk2_slabl);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lnk2_slabl);
				else
					this.Lnk2_slabl = base.SetStringAsString(ColumnNames.Lnk2_slabl, value);
			}
		}
		
		public virtual string s_Word_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Word_type) ? string.Empty : base.GetStringAsString(ColumnNames.Word_type);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Word_type);
				else
					this.Word_type = base.SetStringAsString(ColumnNames.Word_type, value);
			}
		}
		
		public virtual string s_User_help
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_help) ? string.Empty : base.GetStringAsString(ColumnNames.User_help);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_help);
				else
					this.User_help = base.SetStringAsString(ColumnNames.User_help, value);
			}
		}
		
		public virtual string s_Table_ord1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_ord1) ? string.Empty : base.GetStringAsString(ColumnNames.Table_ord1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_ord1);
				else
					this.Table_ord1 = base.SetStringAsString(ColumnNames.Table_ord1, value);
			}
		}
		
		public virtual string s_Table_idx1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_idx1) ? string.Empty : base.GetStringAsString(ColumnNames.Table_idx1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_idx1);
				else
					this.Table_idx1 = base.SetStringAsString(ColumnNames.Table_idx1, value);
			}
		}
		
		public virtual string s_Table_key1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_key1) ? string.Empty : base.GetStringAsString(ColumnNames.Table_key1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_key1);
				else
					this.Table_key1 = base.SetStringAsString(ColumnNames.Table_key1, value);
			}
		}
		
		public virtual string s_Table_ord2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_ord2) ? string.Empty : base.GetStringAsString(ColumnNames.Table_ord2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_ord2);
				else
					this.Table_ord2 = base.SetStringAsString(ColumnNames.Table_ord2, value);
			}
		}
		
		public virtual string s_Table_idx2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_idx2) ? string.Empty : base.GetStringAsString(ColumnNames.Table_idx2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_idx2);
				else
					this.Table_idx2 = base.SetStringAsString(ColumnNames.Table_idx2, value);
			}
		}
		
		public virtual string s_Table_key2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Table_key2) ? string.Empty : base.GetStringAsString(ColumnNames.Table_key2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Table_key2);
				else
					this.Table_key2 = base.SetStringAsString(ColumnNames.Table_key2, value);
			}
		}
		
		/// <summary>
		/// The int column converts through GetIntAsString and SetIntAsString. Any non-empty text is
		/// handed to SetIntAsString and the result is stored through Type_nbr, while string.Empty
		/// nulls the column rather than storing zero.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetIntAsString(ColumnNames.Type_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = base.SetIntAsString(ColumnNames.Type_nbr, value);
			}
		}
		
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetIntAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetIntAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// The bool columns convert through GetBoolAsString and SetBoolAsString. Which spellings of
		/// true and false are accepted is decided by those base helpers.
		/// </summary>
		public virtual string s_Reclass_wd
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Reclass_wd) ? string.Empty : base.GetBoolAsString(ColumnNames.Reclass_wd);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Reclass_wd);
				else
					this.Reclass_wd = base.SetBoolAsString(ColumnNames.Reclass_wd, value);
			}
		}
		
		public virtual string s_Cpy_mult
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cpy_mult) ? string.Empty : base.GetBoolAsString(ColumnNames.Cpy_mult);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cpy_mult);
				else
					this.Cpy_mult = base.SetBoolAsString(ColumnNames.Cpy_mult, value);
			}
		}
		
		public virtual string s_EditsAllowed
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EditsAllowed) ? string.Empty : base.GetStringAsString(ColumnNames.EditsAllowed);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EditsAllowed);
				else
					this.EditsAllowed = base.SetStringAsString(ColumnNames.EditsAllowed, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the owning entity. Each per-column property creates one
		/// WhereParameter on first read, adds it to the entity's Query and caches it. Reading
		/// Where.Lib_name twice therefore returns the same condition, and it is added only once.
		/// TearOff gives uncached access when a second condition on the same column is wanted.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query receives every parameter this clause makes. The field
			/// is typed as BusinessEntity, and only its Query member is used here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for the life of the clause. It holds nothing but a
			/// back reference, so WhereClauseReset has nothing in it to clear.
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
			/// Each property here makes a new WhereParameter on every read and adds it to the
			/// query, with no caching. Reading TearOff.Id twice therefore adds two conditions on
			/// Id. This is how both ends of a range on one column can sit in the same query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter Lib_name
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lib_name, _suppdefs.Parameters.Lib_name);
						// Because the add happens inside the getter, merely reading the property
						// puts a condition into the query, even if the caller never sets a value
						// on it.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Supp_name
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Supp_name, _suppdefs.Parameters.Supp_name);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_name
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_name, _suppdefs.Parameters.Table_name);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Spec_info
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Spec_info, _suppdefs.Parameters.Spec_info);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk1_table
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk1_table, _suppdefs.Parameters.Lnk1_table);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk1_field
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk1_field, _suppdefs.Parameters.Lnk1_field);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk1_lkup
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk1_lkup, _suppdefs.Parameters.Lnk1_lkup);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk1_llabl
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk1_llabl, _suppdefs.Parameters.Lnk1_llabl);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk1_slabl
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk1_slabl, _suppdefs.Parameters.Lnk1_slabl);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk2_table
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk2_table, _suppdefs.Parameters.Lnk2_table);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk2_field
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk2_field, _suppdefs.Parameters.Lnk2_field);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk2_lkup
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk2_lkup, _suppdefs.Parameters.Lnk2_lkup);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk2_llabl
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk2_llabl, _suppdefs.Parameters.Lnk2_llabl);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Lnk2_slabl
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Lnk2_slabl, _suppdefs.Parameters.Lnk2_slabl);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Word_type
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Word_type, _suppdefs.Parameters.Word_type);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter User_help
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.User_help, _suppdefs.Parameters.User_help);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_ord1
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_ord1, _suppdefs.Parameters.Table_ord1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_idx1
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_idx1, _suppdefs.Parameters.Table_idx1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_key1
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_key1, _suppdefs.Parameters.Table_key1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_ord2
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_ord2, _suppdefs.Parameters.Table_ord2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_idx2
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_idx2, _suppdefs.Parameters.Table_idx2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Table_key2
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Table_key2, _suppdefs.Parameters.Table_key2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Int and bit columns use the same pattern. Only the parameter type taken from
				/// Parameters differs.
				/// </summary>
				public WhereParameter Type_nbr
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Type_nbr, _suppdefs.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Id
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Id, _suppdefs.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Reclass_wd
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Reclass_wd, _suppdefs.Parameters.Reclass_wd);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Cpy_mult
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.Cpy_mult, _suppdefs.Parameters.Cpy_mult);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EditsAllowed
				{
					get
					{
						WhereParameter parm = new WhereParameter(_suppdefs.ColumnNames.EditsAllowed, _suppdefs.Parameters.EditsAllowed);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Back reference through which each tear-off reaches the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached per column: the first read builds the condition through TearOff and later
			/// reads return that same object. It stays attached to the query, so giving it a new
			/// value changes that one condition rather than adding another. Every per-column
			/// property below behaves the same way.
			/// </summary>
			public WhereParameter Lib_name
			{
				get
				{
					if(_Lib_name_W == null)
					{
						// Going through TearOff is what adds the new parameter to the query. The
						// cache only stops it from being added a second time.
						_Lib_name_W = TearOff.Lib_name;
					}
					return _Lib_name_W;
				}
			}
		
			public WhereParameter Supp_name
			{
				get
				{
					if(_Supp_name_W == null)
					{
						_Supp_name_W = TearOff.Supp_name;
					}
					return _Supp_name_W;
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
		
			public WhereParameter Spec_info
			{
				get
				{
					if(_Spec_info_W == null)
					{
						_Spec_info_W = TearOff.Spec_info;
					}
					return _Spec_info_W;
				}
			}
		
			public WhereParameter Lnk1_table
			{
				get
				{
					if(_Lnk1_table_W == null)
					{
						_Lnk1_table_W = TearOff.Lnk1_table;
					}
					return _Lnk1_table_W;
				}
			}
		
			public WhereParameter Lnk1_field
			{
				get
				{
					if(_Lnk1_field_W == null)
					{
						_Lnk1_field_W = TearOff.Lnk1_field;
					}
					return _Lnk1_field_W;
				}
			}
		
			public WhereParameter Lnk1_lkup
			{
				get
				{
					if(_Lnk1_lkup_W == null)
					{
						_Lnk1_lkup_W = TearOff.Lnk1_lkup;
					}
					return _Lnk1_lkup_W;
				}
			}
		
			public WhereParameter Lnk1_llabl
			{
				get
				{
					if(_Lnk1_llabl_W == null)
					{
						_Lnk1_llabl_W = TearOff.Lnk1_llabl;
					}
					return _Lnk1_llabl_W;
				}
			}
		
			public WhereParameter Lnk1_slabl
			{
				get
				{
					if(_Lnk1_slabl_W == null)
					{
						_Lnk1_slabl_W = TearOff.Lnk1_slabl;
					}
					return _Lnk1_slabl_W;
				}
			}
		
			public WhereParameter Lnk2_table
			{
				get
				{
					if(_Lnk2_table_W == null)
					{
						_Lnk2_table_W = TearOff.Lnk2_table;
					}
					return _Lnk2_table_W;
				}
			}
		
			public WhereParameter Lnk2_field
			{
				get
				{
					if(_Lnk2_field_W == null)
					{
						_Lnk2_field_W = TearOff.Lnk2_field;
					}
					return _Lnk2_field_W;
				}
			}
		
			public WhereParameter Lnk2_lkup
			{
				get
				{
					if(_Lnk2_lkup_W == null)
					{
						_Lnk2_lkup_W = TearOff.Lnk2_lkup;
					}
					return _Lnk2_lkup_W;
				}
			}
		
			public WhereParameter Lnk2_llabl
			{
				get
				{
					if(_Lnk2_llabl_W == null)
					{
						_Lnk2_llabl_W = TearOff.Lnk2_llabl;
					}
					return _Lnk2_llabl_W;
				}
			}
		
			public WhereParameter Lnk2_slabl
			{
				get
				{
					if(_Lnk2_slabl_W == null)
					{
						_Lnk2_slabl_W = TearOff.Lnk2_slabl;
					}
					return _Lnk2_slabl_W;
				}
			}
		
			public WhereParameter Word_type
			{
				get
				{
					if(_Word_type_W == null)
					{
						_Word_type_W = TearOff.Word_type;
					}
					return _Word_type_W;
				}
			}
		
			public WhereParameter User_help
			{
				get
				{
					if(_User_help_W == null)
					{
						_User_help_W = TearOff.User_help;
					}
					return _User_help_W;
				}
			}
		
			public WhereParameter Table_ord1
			{
				get
				{
					if(_Table_ord1_W == null)
					{
						_Table_ord1_W = TearOff.Table_ord1;
					}
					return _Table_ord1_W;
				}
			}
		
			public WhereParameter Table_idx1
			{
				get
				{
					if(_Table_idx1_W == null)
					{
						_Table_idx1_W = TearOff.Table_idx1;
					}
					return _Table_idx1_W;
				}
			}
		
			public WhereParameter Table_key1
			{
				get
				{
					if(_Table_key1_W == null)
					{
						_Table_key1_W = TearOff.Table_key1;
					}
					return _Table_key1_W;
				}
			}
		
			public WhereParameter Table_ord2
			{
				get
				{
					if(_Table_ord2_W == null)
					{
						_Table_ord2_W = TearOff.Table_ord2;
					}
					return _Table_ord2_W;
				}
			}
		
			public WhereParameter Table_idx2
			{
				get
				{
					if(_Table_idx2_W == null)
					{
						_Table_idx2_W = TearOff.Table_idx2;
					}
					return _Table_idx2_W;
				}
			}
		
			public WhereParameter Table_key2
			{
				get
				{
					if(_Table_key2_W == null)
					{
						_Table_key2_W = TearOff.Table_key2;
					}
					return _Table_key2_W;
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
		
			/// <summary>
			/// Where.Id is cached like the other columns, so repeated reads of it refer to one
			/// condition on the key.
			/// </summary>
			public WhereParameter Id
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
		
			public WhereParameter Reclass_wd
			{
				get
				{
					if(_Reclass_wd_W == null)
					{
						_Reclass_wd_W = TearOff.Reclass_wd;
					}
					return _Reclass_wd_W;
				}
			}
		
			public WhereParameter Cpy_mult
			{
				get
				{
					if(_Cpy_mult_W == null)
					{
						_Cpy_mult_W = TearOff.Cpy_mult;
					}
					return _Cpy_mult_W;
				}
			}
		
			public WhereParameter EditsAllowed
			{
				get
				{
					if(_EditsAllowed_W == null)
					{
						_EditsAllowed_W = TearOff.EditsAllowed;
					}
					return _EditsAllowed_W;
				}
			}
		
			/// <summary>
			/// Clears every cached per-column parameter and then empties the query's list of where
			/// parameters, so the next read of any column property starts a fresh condition.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Lib_name_W = null;
				_Supp_name_W = null;
				_Table_name_W = null;
				_Spec_info_W = null;
				_Lnk1_table_W = null;
				_Lnk1_field_W = null;
				_Lnk1_lkup_W = null;
				_Lnk1_llabl_W = null;
				_Lnk1_slabl_W = null;
				_Lnk2_table_W = null;
				_Lnk2_field_W = null;
				_Lnk2_lkup_W = null;
				_Lnk2_llabl_W = null;
				_Lnk2_slabl_W = null;
				_Word_type_W = null;
				_User_help_W = null;
				_Table_ord1_W = null;
				_Table_idx1_W = null;
				_Table_key1_W = null;
				_Table_ord2_W = null;
				_Table_idx2_W = null;
				_Table_key2_W = null;
				_Type_nbr_W = null;
				_Id_W = null;
				_Reclass_wd_W = null;
				_Cpy_mult_W = null;
				_EditsAllowed_W = null;
				
				// Both steps are needed. Clearing only the cache would leave the old conditions in
				// the query. Flushing only the query would leave cached objects that are no longer
				// part of it, so a later read of Where.Id would return a parameter with no effect.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Each is null until its property is first read, and null
			/// again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Lib_name_W = null;
			private WhereParameter _Supp_name_W = null;
			private WhereParameter _Table_name_W = null;
			private WhereParameter _Spec_info_W = null;
			private WhereParameter _Lnk1_table_W = null;
			private WhereParameter _Lnk1_field_W = null;
			private WhereParameter _Lnk1_lkup_W = null;
			private WhereParameter _Lnk1_llabl_W = null;
			private WhereParameter _Lnk1_slabl_W = null;
			private WhereParameter _Lnk2_table_W = null;
			private WhereParameter _Lnk2_field_W = null;
			private WhereParameter _Lnk2_lkup_W = null;
			private WhereParameter _Lnk2_llabl_W = null;
			private WhereParameter _Lnk2_slabl_W = null;
			private WhereParameter _Word_type_W = null;
			private WhereParameter _User_help_W = null;
			private WhereParameter _Table_ord1_W = null;
			private WhereParameter _Table_idx1_W = null;
			private WhereParameter _Table_key1_W = null;
			private WhereParameter _Table_ord2_W = null;
			private WhereParameter _Table_idx2_W = null;
			private WhereParameter _Table_key2_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Reclass_wd_W = null;
			private WhereParameter _Cpy_mult_W = null;
			private WhereParameter _EditsAllowed_W = null;
			
			/// <summary>
			/// The owning entity, set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Created on first read and kept until FlushData sets the field back to null. The same
		/// clause and its cached parameters serve every query made in between.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passes this entity, so every condition built through the clause lands on
					// this object's Query.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		#endregion
		
		#region Mapping Columns <--> Properties Methods
		/// <summary>
		/// Meets the mapping interface by delegating to the case-insensitive table in ColumnNames.
		/// A name that is not one of the 27 columns gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// The reverse lookup, delegating to PropertyNames. A name that is not one of the typed
		/// properties gives null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		
		#region StringPropertyNames Class
		/// <summary>
		/// Names of the s_ string properties, each one the typed property name with an s_ prefix.
		/// Neither lookup table includes them, so the mapping methods never return or accept these
		/// names.
		/// </summary>
		public class StringPropertyNames
		{
		
			public const string Lib_name = "s_Lib_name";	
			public const string Supp_name = "s_Supp_name";	
			public const string Table_name = "s_Table_name";	
			public const string Spec_info = "s_Spec_info";	
			public const string Lnk1_table = "s_Lnk1_table";	
			public const string Lnk1_field = "s_Lnk1_field";	
			public const string Lnk1_lkup = "s_Lnk1_lkup";	
			public const string Lnk1_llabl = "s_Lnk1_llabl";	
			public const string Lnk1_slabl = "s_Lnk1_slabl";	
			public const string Lnk2_table = "s_Lnk2_table";	
			public const string Lnk2_field = "s_Lnk2_field";	
			public const string Lnk2_lkup = "s_Lnk2_lkup";	
			public const string Lnk2_llabl = "s_Lnk2_llabl";	
			public const string Lnk2_slabl = "s_Lnk2_slabl";	
			public const string Word_type = "s_Word_type";	
			public const string User_help = "s_User_help";	
			public const string Table_ord1 = "s_Table_ord1";	
			public const string Table_idx1 = "s_Table_idx1";	
			public const string Table_key1 = "s_Table_key1";	
			public const string Table_ord2 = "s_Table_ord2";	
			public const string Table_idx2 = "s_Table_idx2";	
			public const string Table_key2 = "s_Table_key2";	
			public const string Type_nbr = "s_Type_nbr";	
			public const string Id = "s_Id";	
			public const string Reclass_wd = "s_Reclass_wd";	
			public const string Cpy_mult = "s_Cpy_mult";	
			public const string EditsAllowed = "s_EditsAllowed";	
		}
		#endregion
		
		#region ColumnNames Class
		/// <summary>
		/// Database column names. Most are lower case, but Id, Reclass_wd, Cpy_mult and
		/// EditsAllowed keep their capitals. The lookup table lower-cases its keys, so case does
		/// not matter when a caller looks a column up.
		/// </summary>
		public class ColumnNames
		{
			public const string Lib_name = "lib_name";
			public const string Supp_name = "supp_name";
			public const string Table_name = "table_name";
			public const string Spec_info = "spec_info";
			public const string Lnk1_table = "lnk1_table";
			public const string Lnk1_field = "lnk1_field";
			public const string Lnk1_lkup = "lnk1_lkup";
			public const string Lnk1_llabl = "lnk1_llabl";
			public const string Lnk1_slabl = "lnk1_slabl";
			public const string Lnk2_table = "lnk2_table";
			public const string Lnk2_field = "lnk2_field";
			public const string Lnk2_lkup = "lnk2_lkup";
			public const string Lnk2_llabl = "lnk2_llabl";
			public const string Lnk2_slabl = "lnk2_slabl";
			public const string Word_type = "word_type";
			public const string User_help = "user_help";
			public const string Table_ord1 = "table_ord1";
			public const string Table_idx1 = "table_idx1";
			public const string Table_key1 = "table_key1";
			public const string Table_ord2 = "table_ord2";
			public const string Table_idx2 = "table_idx2";
			public const string Table_key2 = "table_key2";
			public const string Type_nbr = "type_nbr";
			public const string Id = "Id";
			public const string Reclass_wd = "Reclass_wd";
			public const string Cpy_mult = "Cpy_mult";
			public const string EditsAllowed = "EditsAllowed";
			
			/// <summary>
			/// Builds the column-to-property table on the first call and reuses it afterwards; ht
			/// is static, so all instances share one table. Both the keys and the argument are
			/// lower-cased. "LIB_NAME" becomes "lib_name" and returns "Lib_name", and "ID" becomes
			/// "id" and returns "Id".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{	
					ht = new Hashtable();
				
					ht[Lib_name.ToLower()] = _suppdefs.PropertyNames.Lib_name;
					ht[Supp_name.ToLower()] = _suppdefs.PropertyNames.Supp_name;
					ht[Table_name.ToLower()] = _suppdefs.PropertyNames.Table_name;
					ht[Spec_info.ToLower()] = _suppdefs.PropertyNames.Spec_info;
					ht[Lnk1_table.ToLower()] = _suppdefs.PropertyNames.Lnk1_table;
					ht[Lnk1_field.ToLower()] = _suppdefs.PropertyNames.Lnk1_field;
					ht[Lnk1_lkup.ToLower()] = _suppdefs.PropertyNames.Lnk1_lkup;
					ht[Lnk1_llabl.ToLower()] = _suppdefs.PropertyNames.Lnk1_llabl;
					ht[Lnk1_slabl.ToLower()] = _suppdefs.PropertyNames.Lnk1_slabl;
					ht[Lnk2_table.ToLower()] = _suppdefs.PropertyNames.Lnk2_table;
					ht[Lnk2_field.ToLower()] = _suppdefs.PropertyNames.Lnk2_field;
					ht[Lnk2_lkup.ToLower()] = _suppdefs.PropertyNames.Lnk2_lkup;
					ht[Lnk2_llabl.ToLower()] = _suppdefs.PropertyNames.Lnk2_llabl;
					ht[Lnk2_slabl.ToLower()] = _suppdefs.PropertyNames.Lnk2_slabl;
					ht[Word_type.ToLower()] = _suppdefs.PropertyNames.Word_type;
					ht[User_help.ToLower()] = _suppdefs.PropertyNames.User_help;
					ht[Table_ord1.ToLower()] = _suppdefs.PropertyNames.Table_ord1;
					ht[Table_idx1.ToLower()] = _suppdefs.PropertyNames.Table_idx1;
					ht[Table_key1.ToLower()] = _suppdefs.PropertyNames.Table_key1;
					ht[Table_ord2.ToLower()] = _suppdefs.PropertyNames.Table_ord2;
					ht[Table_idx2.ToLower()] = _suppdefs.PropertyNames.Table_idx2;
					ht[Table_key2.ToLower()] = _suppdefs.PropertyNames.Table_key2;
					ht[Type_nbr.ToLower()] = _suppdefs.PropertyNames.Type_nbr;
					ht[Id.ToLower()] = _suppdefs.PropertyNames.Id;
					ht[Reclass_wd.ToLower()] = _suppdefs.PropertyNames.Reclass_wd;
					ht[Cpy_mult.ToLower()] = _suppdefs.PropertyNames.Cpy_mult;
					ht[EditsAllowed.ToLower()] = _suppdefs.PropertyNames.EditsAllowed;			
				}
				
				// A column that is not in the table gives null from the Hashtable indexer, so the
				// cast yields null rather than throwing. A null argument throws as soon as ToLower
				// is called on it.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames Class
		/// <summary>
		/// Property names, matching the typed properties above. Most are the column name with a
		/// capital first letter. The last four are identical to their column names.
		/// </summary>
		public class PropertyNames
		{
			public const string Lib_name = "Lib_name";
			public const string Supp_name = "Supp_name";
			public const string Table_name = "Table_name";
			public const string Spec_info = "Spec_info";
			public const string Lnk1_table = "Lnk1_table";
			public const string Lnk1_field = "Lnk1_field";
			public const string Lnk1_lkup = "Lnk1_lkup";
			public const string Lnk1_llabl = "Lnk1_llabl";
			public const string Lnk1_slabl = "Lnk1_slabl";
			public const string Lnk2_table = "Lnk2_table";
			public const string Lnk2_field = "Lnk2_field";
			public const string Lnk2_lkup = "Lnk2_lkup";
			public const string Lnk2_llabl = "Lnk2_llabl";
			public const string Lnk2_slabl = "Lnk2_slabl";
			public const string Word_type = "Word_type";
			public const string User_help = "User_help";
			public const string Table_ord1 = "Table_ord1";
			public const string Table_idx1 = "Table_idx1";
			public const string Table_key1 = "Table_key1";
			public const string Table_ord2 = "Table_ord2";
			public const string Table_idx2 = "Table_idx2";
			public const string Table_key2 = "Table_key2";
			public const string Type_nbr = "Type_nbr";
			public const string Id = "Id";
			public const string Reclass_wd = "Reclass_wd";
			public const string Cpy_mult = "Cpy_mult";
			public const string EditsAllowed = "EditsAllowed";
			
			/// <summary>
			/// Mirror of ToPropertyName with its own lazily built static table. "TABLE_KEY2"
			/// lower-cases to "table_key2" and returns the column "table_key2", and "editsallowed"
			/// returns "EditsAllowed". Unknown names give null, and a null argument throws at
			/// ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{	
					ht = new Hashtable();
				
					ht[Lib_name.ToLower()] = _suppdefs.ColumnNames.Lib_name;
					ht[Supp_name.ToLower()] = _suppdefs.ColumnNames.Supp_name;
					ht[Table_name.ToLower()] = _suppdefs.ColumnNames.Table_name;
					ht[Spec_info.ToLower()] = _suppdefs.ColumnNames.Spec_info;
					ht[Lnk1_table.ToLower()] = _suppdefs.ColumnNames.Lnk1_table;
					ht[Lnk1_field.ToLower()] = _suppdefs.ColumnNames.Lnk1_field;
					ht[Lnk1_lkup.ToLower()] = _suppdefs.ColumnNames.Lnk1_lkup;
					ht[Lnk1_llabl.ToLower()] = _suppdefs.ColumnNames.Lnk1_llabl;
					ht[Lnk1_slabl.ToLower()] = _suppdefs.ColumnNames.Lnk1_slabl;
					ht[Lnk2_table.ToLower()] = _suppdefs.ColumnNames.Lnk2_table;
					ht[Lnk2_field.ToLower()] = _suppdefs.ColumnNames.Lnk2_field;
					ht[Lnk2_lkup.ToLower()] = _suppdefs.ColumnNames.Lnk2_lkup;
					ht[Lnk2_llabl.ToLower()] = _suppdefs.ColumnNames.Lnk2_llabl;
					ht[Lnk2_slabl.ToLower()] = _suppdefs.ColumnNames.Lnk2_slabl;
					ht[Word_type.ToLower()] = _suppdefs.ColumnNames.Word_type;
					ht[User_help.ToLower()] = _suppdefs.ColumnNames.User_help;
					ht[Table_ord1.ToLower()] = _suppdefs.ColumnNames.Table_ord1;
					ht[Table_idx1.ToLower()] = _suppdefs.ColumnNames.Table_idx1;
					ht[Table_key1.ToLower()] = _suppdefs.ColumnNames.Table_key1;
					ht[Table_ord2.ToLower()] = _suppdefs.ColumnNames.Table_ord2;
					ht[Table_idx2.ToLower()] = _suppdefs.ColumnNames.Table_idx2;
					ht[Table_key2.ToLower()] = _suppdefs.ColumnNames.Table_key2;
					ht[Type_nbr.ToLower()] = _suppdefs.ColumnNames.Type_nbr;
					ht[Id.ToLower()] = _suppdefs.ColumnNames.Id;
					ht[Reclass_wd.ToLower()] = _suppdefs.ColumnNames.Reclass_wd;
					ht[Cpy_mult.ToLower()] = _suppdefs.ColumnNames.Cpy_mult;
					ht[EditsAllowed.ToLower()] = _suppdefs.ColumnNames.EditsAllowed;			
				}

				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// A separate table from the one in ColumnNames despite the same field name, because
			/// each nested class has its own static field.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion

		#region SqlParameters

		/// <summary>
		/// Factories for the procedure parameters. Each getter returns a new SqlParameter on every
		/// read. This matters because one SqlParameter can belong to only one parameter collection,
		/// so the insert, update and delete commands and LoadByPrimaryKey each need their own
		/// objects. The names carry the @ prefix under which the procedures receive them.
		/// </summary>
		public class Parameters
		{
			
			public static SqlParameter Lib_name
			{
				get
				{
					// NVarChar with a size of 50 characters. Most of the string columns share this
					// size.
					return new SqlParameter("@Lib_name", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Supp_name
			{
				get
				{
					return new SqlParameter("@Supp_name", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Table_name
			{
				get
				{
					return new SqlParameter("@Table_name", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Spec_info
			{
				get
				{
					return new SqlParameter("@Spec_info", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk1_table
			{
				get
				{
					return new SqlParameter("@Lnk1_table", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk1_field
			{
				get
				{
					return new SqlParameter("@Lnk1_field", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk1_lkup
			{
				get
				{
					return new SqlParameter("@Lnk1_lkup", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk1_llabl
			{
				get
				{
					return new SqlParameter("@Lnk1_llabl", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk1_slabl
			{
				get
				{
					return new SqlParameter("@Lnk1_slabl", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk2_table
			{
				get
				{
					return new SqlParameter("@Lnk2_table", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk2_field
			{
				get
				{
					return new SqlParameter("@Lnk2_field", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk2_lkup
			{
				get
				{
					return new SqlParameter("@Lnk2_lkup", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk2_llabl
			{
				get
				{
					return new SqlParameter("@Lnk2_llabl", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Lnk2_slabl
			{
				get
				{
					return new SqlParameter("@Lnk2_slabl", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Word_type
			{
				get
				{
					return new SqlParameter("@Word_type", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter User_help
			{
				get
				{
					// User_help is the only Text parameter. Its size is Int32.MaxValue, the
					// largest an int size can be, rather than a fixed NVarChar length.
					return new SqlParameter("@User_help", SqlDbType.Text, Int32.MaxValue);
		        }
			}
			
			public static SqlParameter Table_ord1
			{
				get
				{
					return new SqlParameter("@Table_ord1", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Table_idx1
			{
				get
				{
					// The idx and key columns get 150 characters, while the ord columns stay at
					// 50.
					return new SqlParameter("@Table_idx1", SqlDbType.NVarChar, 150);
		        }
			}
			
			public static SqlParameter Table_key1
			{
				get
				{
					return new SqlParameter("@Table_key1", SqlDbType.NVarChar, 150);
		        }
			}
			
			public static SqlParameter Table_ord2
			{
				get
				{
					return new SqlParameter("@Table_ord2", SqlDbType.NVarChar, 50);
		        }
			}
			
			public static SqlParameter Table_idx2
			{
				get
				{
					return new SqlParameter("@Table_idx2", SqlDbType.NVarChar, 150);
		        }
			}
			
			public static SqlParameter Table_key2
			{
				get
				{
					return new SqlParameter("@Table_key2", SqlDbType.NVarChar, 150);
		        }
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					// Int and Bit parameters pass a size of 0. For these fixed-length types the
					// size is not what limits the value.
					return new SqlParameter("@Type_nbr", SqlDbType.Int, 0);
		        }
			}
			
			public static SqlParameter Id
			{
				get
				{
					// The @Id parameter. GetInsertCommand reads a new instance of it only to get
					// its ParameterName.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
		        }
			}
			
			public static SqlParameter Reclass_wd
			{
				get
				{
					// Bit parameters carry the two bool columns.
					return new SqlParameter("@Reclass_wd", SqlDbType.Bit, 0);
		        }
			}
			
			public static SqlParameter Cpy_mult
			{
				get
				{
					return new SqlParameter("@Cpy_mult", SqlDbType.Bit, 0);
		        }
			}
			
			public static SqlParameter EditsAllowed
			{
				get
				{
					return new SqlParameter("@EditsAllowed", SqlDbType.NVarChar, 50);
		        }
			}
			
		}
		
		#endregion
        #region Private Methods

        protected override IDbCommand GetInsertCommand()
        {

            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppdefsInsert]";
			// CreateParameters returns the same command it was given, so retCommand and cmd are
			// one object and the direction change below applies to what is returned.
			IDbCommand retCommand = CreateParameters(cmd);
			System.Data.SqlClient.SqlParameter p;
			// The name lookup must come after CreateParameters: the SqlParameterCollection name
			// indexer throws when no parameter has that name. The instance read from Parameters.Id
			// supplies only the name "@Id" and is not added anywhere.
			p = (System.Data.SqlClient.SqlParameter)cmd.Parameters[_suppdefs.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
            return retCommand;

        }

        protected override IDbCommand GetUpdateCommand()
        {

            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppdefsUpdate]";
			return CreateParameters(cmd);

        }

        protected override IDbCommand GetDeleteCommand()
        {

            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppdefsDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Id);
			p.SourceColumn = _suppdefs.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;

        }

		/// <summary>
		/// Adds one parameter per column, 27 in all. Each has a SourceColumn naming the DataRow
		/// column that fills it and a SourceVersion of Current, so the row's present values are
		/// sent. SqlClient passes stored-procedure parameters by name, so this order need not match
		/// the procedure's declaration, but every name added here must exist in the procedure. A
		/// new column needs an entry in Parameters and ColumnNames and a block here.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
		
			System.Data.SqlClient.SqlParameter p;
			// Add returns the parameter it was given, so p is the fresh object from Parameters and
			// its mapping can be set after it is added.
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lib_name);
			p.SourceColumn = _suppdefs.ColumnNames.Lib_name;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Supp_name);
			p.SourceColumn = _suppdefs.ColumnNames.Supp_name;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_name);
			p.SourceColumn = _suppdefs.ColumnNames.Table_name;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Spec_info);
			p.SourceColumn = _suppdefs.ColumnNames.Spec_info;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk1_table);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk1_table;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk1_field);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk1_field;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk1_lkup);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk1_lkup;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk1_llabl);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk1_llabl;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk1_slabl);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk1_slabl;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk2_table);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk2_table;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk2_field);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk2_field;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk2_lkup);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk2_lkup;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk2_llabl);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk2_llabl;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Lnk2_slabl);
			p.SourceColumn = _suppdefs.ColumnNames.Lnk2_slabl;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Word_type);
			p.SourceColumn = _suppdefs.ColumnNames.Word_type;
			p.SourceVersion = DataRowVersion.Current;
			// User_help is bound like the other columns. Only its Text type and size, set in
			// Parameters, differ.
			p = cmd.Parameters.Add(_suppdefs.Parameters.User_help);
			p.SourceColumn = _suppdefs.ColumnNames.User_help;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_ord1);
			p.SourceColumn = _suppdefs.ColumnNames.Table_ord1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_idx1);
			p.SourceColumn = _suppdefs.ColumnNames.Table_idx1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_key1);
			p.SourceColumn = _suppdefs.ColumnNames.Table_key1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_ord2);
			p.SourceColumn = _suppdefs.ColumnNames.Table_ord2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_idx2);
			p.SourceColumn = _suppdefs.ColumnNames.Table_idx2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Table_key2);
			p.SourceColumn = _suppdefs.ColumnNames.Table_key2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Type_nbr);
			p.SourceColumn = _suppdefs.ColumnNames.Type_nbr;
			p.SourceVersion = DataRowVersion.Current;
			// Id is added here as an ordinary Input parameter. Only GetInsertCommand changes its
			// direction, after this method returns.
			p = cmd.Parameters.Add(_suppdefs.Parameters.Id);
			p.SourceColumn = _suppdefs.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Reclass_wd);
			p.SourceColumn = _suppdefs.ColumnNames.Reclass_wd;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.Cpy_mult);
			p.SourceColumn = _suppdefs.ColumnNames.Cpy_mult;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_suppdefs.Parameters.EditsAllowed);
			p.SourceColumn = _suppdefs.ColumnNames.EditsAllowed;
			p.SourceVersion = DataRowVersion.Current;
			// Returns the same SqlCommand typed as IDbCommand. That is why GetInsertCommand can
			// still reach the parameters through its own cmd variable.
			return cmd;
		
		}
		
		#endregion	

		#region Stored Procedure Methods
		#endregion
	}
}
