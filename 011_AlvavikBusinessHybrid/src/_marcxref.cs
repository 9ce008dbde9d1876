/*
 * Maps rows of the marcxref table onto a dOOdads SQL Server entity, so callers load rows, read and
 * edit columns, filter and save them without writing SQL. Loading goes through named stored
 * procedures built from SchemaStoredProcedure, and saving goes through insert, update and delete
 * commands whose parameters are bound to row columns by name. Each column is reachable three ways:
 * as a typed property, as an s_ string property that turns database null into an empty string, and
 * as a WhereParameter for building filters. The nested ColumnNames, PropertyNames,
 * StringPropertyNames and Parameters classes hold the names and parameter shapes that these parts
 * share. The Where object is cached on the entity until FlushData drops it.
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
	/// Abstract, so a concrete subclass is what gets created; all column access here goes through
	/// the base class's Get/Set helpers keyed by the ColumnNames constants.
	/// </summary>
	public abstract class _marcxref : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Lazily created by the Where getter and set back to null by FlushData, so each flush
		/// starts the next filter with empty per-column caches.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// QuerySource and MappingName are both set to the table name before any load or save, so
		/// the base class knows which table this entity stands for.
		/// </summary>
		public _marcxref()
		{
			this.QuerySource = "marcxref";
			this.MappingName = "marcxref";
		}
		
		/// <summary>
		/// Only forwards to base.AddNew; it is virtual, so a subclass can override it again to set
		/// defaults on a new row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached WhereClause is dropped before the base flush, so WhereParameter objects
			// built against the old data are not reused after the entity is emptied.
			_whereClause = null;			base.FlushData();
		}

		/// <summary>
		/// Runs the LoadAll stored procedure and returns whatever the base LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			// A null parameter list means the procedure is called with no arguments; the name is
			// the schema prefix plus the procedure name, wrapped in square brackets.
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_marcxrefLoadAll]", parameters);  
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a new SqlParameter from Parameters.Id, so the name, type and size match
			// the ones used by the insert, update and delete commands.
			parameters.Add(_marcxref.Parameters.Id, Id);

			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_marcxrefLoadByPrimaryKey]", parameters);  
		}

		#region Columns Struct
		/// <summary>
		/// Typed column properties read and write the current row through the base helpers keyed by
		/// the column name; the s_ forms below are the ones that handle database null explicitly.
		/// </summary>
		public virtual System.String Database
		{
			get
			{
				return base.Getstring(ColumnNames.Database);
			}
			set
			{
				base.Setstring(ColumnNames.Database, value);
			}
		}
		
		/// <summary>
		/// Order and PartnerOrder are decimal columns; their parameters are declared with size 0,
		/// which is ignored for fixed-size types.
		/// </summary>
		public virtual System.Decimal Order
		{
			get
			{
				return base.Getdecimal(ColumnNames.Order);
			}
			set
			{
				base.Setdecimal(ColumnNames.Order, value);
			}
		}
		
		public virtual System.Decimal PartnerOrder
		{
			get
			{
				return base.Getdecimal(ColumnNames.PartnerOrder);
			}
			set
			{
				base.Setdecimal(ColumnNames.PartnerOrder, value);
			}
		}
		
		public virtual System.String File
		{
			get
			{
				return base.Getstring(ColumnNames.File);
			}
			set
			{
				base.Setstring(ColumnNames.File, value);
			}
		}
		
		public virtual System.String SupplementalName
		{
			get
			{
				return base.Getstring(ColumnNames.SupplementalName);
			}
			set
			{
				base.Setstring(ColumnNames.SupplementalName, value);
			}
		}
		
		public virtual System.String Field
		{
			get
			{
				return base.Getstring(ColumnNames.Field);
			}
			set
			{
				base.Setstring(ColumnNames.Field, value);
			}
		}
		
		public virtual System.String Label
		{
			get
			{
				return base.Getstring(ColumnNames.Label);
			}
			set
			{
				base.Setstring(ColumnNames.Label, value);
			}
		}
		
		public virtual System.String Tag
		{
			get
			{
				return base.Getstring(ColumnNames.Tag);
			}
			set
			{
				base.Setstring(ColumnNames.Tag, value);
			}
		}
		
		public virtual System.String Subfield
		{
			get
			{
				return base.Getstring(ColumnNames.Subfield);
			}
			set
			{
				base.Setstring(ColumnNames.Subfield, value);
			}
		}
		
		public virtual System.String Indicators
		{
			get
			{
				return base.Getstring(ColumnNames.Indicators);
			}
			set
			{
				base.Setstring(ColumnNames.Indicators, value);
			}
		}
		
		public virtual System.String Ind_calc
		{
			get
			{
				return base.Getstring(ColumnNames.Ind_calc);
			}
			set
			{
				base.Setstring(ColumnNames.Ind_calc, value);
			}
		}
		
		public virtual System.String Condition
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
		
		/// <summary>
		/// Stacked, Lead_flg and RepeatWithinTag are bit columns read and written as bool.
		/// </summary>
		public virtual System.Boolean Stacked
		{
			get
			{
				return base.Getbool(ColumnNames.Stacked);
			}
			set
			{
				base.Setbool(ColumnNames.Stacked, value);
			}
		}
		
		public virtual System.Boolean Lead_flg
		{
			get
			{
				return base.Getbool(ColumnNames.Lead_flg);
			}
			set
			{
				base.Setbool(ColumnNames.Lead_flg, value);
			}
		}
		
		public virtual System.String Exp_calc
		{
			get
			{
				return base.Getstring(ColumnNames.Exp_calc);
			}
			set
			{
				base.Setstring(ColumnNames.Exp_calc, value);
			}
		}
		
		public virtual System.String Imp_calc
		{
			get
			{
				return base.Getstring(ColumnNames.Imp_calc);
			}
			set
			{
				base.Setstring(ColumnNames.Imp_calc, value);
			}
		}
		
		public virtual System.String Icond
		{
			get
			{
				return base.Getstring(ColumnNames.Icond);
			}
			set
			{
				base.Setstring(ColumnNames.Icond, value);
			}
		}
		
		/// <summary>
		/// Id is the int key: LoadByPrimaryKey filters on it, insert returns it through an output
		/// parameter, and delete sends only this column.
		/// </summary>
		public virtual System.Int32 Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}
		
		public virtual System.String SortableSubfield
		{
			get
			{
				return base.Getstring(ColumnNames.SortableSubfield);
			}
			set
			{
				base.Setstring(ColumnNames.SortableSubfield, value);
			}
		}
		
		public virtual System.Boolean RepeatWithinTag
		{
			get
			{
				return base.Getbool(ColumnNames.RepeatWithinTag);
			}
			set
			{
				base.Setbool(ColumnNames.RepeatWithinTag, value);
			}
		}
		
		public virtual System.String WhichStackedEntries
		{
			get
			{
				return base.Getstring(ColumnNames.WhichStackedEntries);
			}
			set
			{
				base.Setstring(ColumnNames.WhichStackedEntries, value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The s_ properties give a text form of each column. On read, a null column becomes
		/// string.Empty; otherwise the base GetxAsString helper formats the value.
		/// </summary>
		public virtual System.String s_Database
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Database) ? string.Empty : base.GetstringAsString(ColumnNames.Database);
			}
			set
			{
				// Only string.Empty turns into a database null; a null argument is not equal to
				// string.Empty, so it falls through to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Database);
				else
					this.Database = base.SetstringAsString(ColumnNames.Database, value);
			}
		}
		
		/// <summary>
		/// Example: s_Order = "" sets Order to database null, and reading s_Order then gives ""
		/// again; s_Order = "12.5" is converted by SetdecimalAsString and the result is stored
		/// through the typed Order property.
		/// </summary>
		public virtual System.String s_Order
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Order) ? string.Empty : base.GetdecimalAsString(ColumnNames.Order);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetdecimalAsString(ColumnNames.Order, value);
			}
		}
		
		public virtual System.String s_PartnerOrder
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PartnerOrder) ? string.Empty : base.GetdecimalAsString(ColumnNames.PartnerOrder);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PartnerOrder);
				else
					this.PartnerOrder = base.SetdecimalAsString(ColumnNames.PartnerOrder, value);
			}
		}
		
		public virtual System.String s_File
		{
			get
			{
				return this.IsColumnNull(ColumnNames.File) ? string.Empty : base.GetstringAsString(ColumnNames.File);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File);
				else
					this.File = base.SetstringAsString(ColumnNames.File, value);
			}
		}
		
		public virtual System.String s_SupplementalName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SupplementalName) ? string.Empty : base.GetstringAsString(ColumnNames.SupplementalName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SupplementalName);
				else
					this.SupplementalName = base.SetstringAsString(ColumnNames.SupplementalName, value);
			}
		}
		
		public virtual System.String s_Field
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field) ? string.Empty : base.GetstringAsString(ColumnNames.Field);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field);
				else
					this.Field = base.SetstringAsString(ColumnNames.Field, value);
			}
		}
		
		public virtual System.String s_Label
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Label) ? string.Empty : base.GetstringAsString(ColumnNames.Label);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Label);
				else
					this.Label = base.SetstringAsString(ColumnNames.Label, value);
			}
		}
		
		public virtual System.String s_Tag
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Tag) ? string.Empty : base.GetstringAsString(ColumnNames.Tag);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tag);
				else
					this.Tag = base.SetstringAsString(ColumnNames.Tag, value);
			}
		}
		
		public virtual System.String s_Subfield
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Subfield) ? string.Empty : base.GetstringAsString(ColumnNames.Subfield);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Subfield);
				else
					this.Subfield = base.SetstringAsString(ColumnNames.Subfield, value);
			}
		}
		
		public virtual System.String s_Indicators
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Indicators) ? string.Empty : base.GetstringAsString(ColumnNames.Indicators);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Indicators);
				else
					this.Indicators = base.SetstringAsString(ColumnNames.Indicators, value);
			}
		}
		
		public virtual System.String s_Ind_calc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ind_calc) ? string.Empty : base.GetstringAsString(ColumnNames.Ind_calc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Ind_calc);
				else
					this.Ind_calc = base.SetstringAsString(ColumnNames.Ind_calc, value);
			}
		}
		
		public virtual System.String s_Condition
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
		
		/// <summary>
		/// The bool columns take their text form through GetboolAsString and SetboolAsString, with
		/// the same empty-means-null rule as the others.
		/// </summary>
		public virtual System.String s_Stacked
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Stacked) ? string.Empty : base.GetboolAsString(ColumnNames.Stacked);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Stacked);
				else
					this.Stacked = base.SetboolAsString(ColumnNames.Stacked, value);
			}
		}
		
		public virtual System.String s_Lead_flg
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Lead_flg) ? string.Empty : base.GetboolAsString(ColumnNames.Lead_flg);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Lead_flg);
				else
					this.Lead_flg = base.SetboolAsString(ColumnNames.Lead_flg, value);
			}
		}
		
		public virtual System.String s_Exp_calc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Exp_calc) ? string.Empty : base.GetstringAsString(ColumnNames.Exp_calc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exp_calc);
				else
					this.Exp_calc = base.SetstringAsString(ColumnNames.Exp_calc, value);
			}
		}
		
		public virtual System.String s_Imp_calc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Imp_calc) ? string.Empty : base.GetstringAsString(ColumnNames.Imp_calc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Imp_calc);
				else
					this.Imp_calc = base.SetstringAsString(ColumnNames.Imp_calc, value);
			}
		}
		
		public virtual System.String s_Icond
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Icond) ? string.Empty : base.GetstringAsString(ColumnNames.Icond);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Icond);
				else
					this.Icond = base.SetstringAsString(ColumnNames.Icond, value);
			}
		}
		
		/// <summary>
		/// Setting s_Id to "" makes the key column null, which matters before an insert, where the
		/// procedure fills Id back through the output parameter.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual System.String s_SortableSubfield
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SortableSubfield) ? string.Empty : base.GetstringAsString(ColumnNames.SortableSubfield);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SortableSubfield);
				else
					this.SortableSubfield = base.SetstringAsString(ColumnNames.SortableSubfield, value);
			}
		}
		
		public virtual System.String s_RepeatWithinTag
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RepeatWithinTag) ? string.Empty : base.GetboolAsString(ColumnNames.RepeatWithinTag);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RepeatWithinTag);
				else
					this.RepeatWithinTag = base.SetboolAsString(ColumnNames.RepeatWithinTag, value);
			}
		}
		
		public virtual System.String s_WhichStackedEntries
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WhichStackedEntries) ? string.Empty : base.GetstringAsString(ColumnNames.WhichStackedEntries);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WhichStackedEntries);
				else
					this.WhichStackedEntries = base.SetstringAsString(ColumnNames.WhichStackedEntries, value);
			}
		}
		#endregion		

		#region Where Clause
		/// <summary>
		/// Created on first use and then returned unchanged until FlushData clears the field, so
		/// successive Where.X accesses share one set of cached parameters.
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

		#region WhereClause Class
		
		/// <summary>
		/// Delegates to the static table in ColumnNames, so the lookup ignores case and returns
		/// null for an unknown column name.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _marcxref.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Delegates to the static table in PropertyNames; like the reverse lookup, it ignores case
		/// and returns null when the name is not found.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _marcxref.PropertyNames.ToColumnName(propertyName);
		} 
		/// <summary>
		/// Holds one cached WhereParameter per column plus a TearOff helper. Each cached parameter
		/// is added to the entity's Query once, on its first access; WhereClauseReset clears both
		/// the caches and the query's where list.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that every WhereParameter created later can be added to that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused; unlike the cached column properties, each
			/// of its getters adds a new condition every time it is read.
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
			/// Used when one column needs more than one condition. Example: reading TearOff.Tag
			/// twice adds two separate Tag parameters to the query, while reading Where.Tag twice
			/// adds only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Database
				{
					get
					{
						// A fresh WhereParameter is built on each read from the column name and a
						// new SqlParameter of the matching type and size.
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Database, _marcxref.Parameters.Database);
						// Registering the parameter with the owning entity's Query is what makes
						// it part of the next filtered load; the caller then sets its value and
						// operator on the returned object.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Order
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Order, _marcxref.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter PartnerOrder
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.PartnerOrder, _marcxref.Parameters.PartnerOrder);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter File
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.File, _marcxref.Parameters.File);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter SupplementalName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.SupplementalName, _marcxref.Parameters.SupplementalName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Field
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Field, _marcxref.Parameters.Field);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Label
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Label, _marcxref.Parameters.Label);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Tag
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Tag, _marcxref.Parameters.Tag);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Subfield
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Subfield, _marcxref.Parameters.Subfield);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Indicators
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Indicators, _marcxref.Parameters.Indicators);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Ind_calc
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Ind_calc, _marcxref.Parameters.Ind_calc);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Condition
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Condition, _marcxref.Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Stacked
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Stacked, _marcxref.Parameters.Stacked);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Lead_flg
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Lead_flg, _marcxref.Parameters.Lead_flg);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Exp_calc
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Exp_calc, _marcxref.Parameters.Exp_calc);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Imp_calc
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Imp_calc, _marcxref.Parameters.Imp_calc);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Icond
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Icond, _marcxref.Parameters.Icond);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Id
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.Id, _marcxref.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter SortableSubfield
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.SortableSubfield, _marcxref.Parameters.SortableSubfield);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter RepeatWithinTag
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.RepeatWithinTag, _marcxref.Parameters.RepeatWithinTag);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter WhichStackedEntries
				{
					get
					{
						WhereParameter parm = new WhereParameter(_marcxref.ColumnNames.WhichStackedEntries, _marcxref.Parameters.WhichStackedEntries);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				/// <summary>
				/// Back-reference to the owning WhereClause, used to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Lazily takes one parameter from TearOff and caches it, so Where.Database always
			/// returns the same object and adds it to the query only once until WhereClauseReset.
			/// </summary>
			public WhereParameter Database
			{
				get 
				{
					if(_Database_W == null)
					{
						_Database_W = TearOff.Database;
					}
					
					return _Database_W;
				}
			}

			public WhereParameter Order
			{
				get 
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
					
					return _Order_W;
				}
			}

			public WhereParameter PartnerOrder
			{
				get 
				{
					if(_PartnerOrder_W == null)
					{
						_PartnerOrder_W = TearOff.PartnerOrder;
					}
					
					return _PartnerOrder_W;
				}
			}

			public WhereParameter File
			{
				get 
				{
					if(_File_W == null)
					{
						_File_W = TearOff.File;
					}
					
					return _File_W;
				}
			}

			public WhereParameter SupplementalName
			{
				get 
				{
					if(_SupplementalName_W == null)
					{
						_SupplementalName_W = TearOff.SupplementalName;
					}
					
					return _SupplementalName_W;
				}
			}

			public WhereParameter Field
			{
				get 
				{
					if(_Field_W == null)
					{
						_Field_W = TearOff.Field;
					}
					
					return _Field_W;
				}
			}

			public WhereParameter Label
			{
				get 
				{
					if(_Label_W == null)
					{
						_Label_W = TearOff.Label;
					}
					
					return _Label_W;
				}
			}

			public WhereParameter Tag
			{
				get 
				{
					if(_Tag_W == null)
					{
						_Tag_W = TearOff.Tag;
					}
					
					return _Tag_W;
				}
			}

			public WhereParameter Subfield
			{
				get 
				{
					if(_Subfield_W == null)
					{
						_Subfield_W = TearOff.Subfield;
					}
					
					return _Subfield_W;
				}
			}

			public WhereParameter Indicators
			{
				get 
				{
					if(_Indicators_W == null)
					{
						_Indicators_W = TearOff.Indicators;
					}
					
					return _Indicators_W;
				}
			}

			public WhereParameter Ind_calc
			{
				get 
				{
					if(_Ind_calc_W == null)
					{
						_Ind_calc_W = TearOff.Ind_calc;
					}
					
					return _Ind_calc_W;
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

			public WhereParameter Stacked
			{
				get 
				{
					if(_Stacked_W == null)
					{
						_Stacked_W = TearOff.Stacked;
					}
					
					return _Stacked_W;
				}
			}

			public WhereParameter Lead_flg
			{
				get 
				{
					if(_Lead_flg_W == null)
					{
						_Lead_flg_W = TearOff.Lead_flg;
					}
					
					return _Lead_flg_W;
				}
			}

			public WhereParameter Exp_calc
			{
				get 
				{
					if(_Exp_calc_W == null)
					{
						_Exp_calc_W = TearOff.Exp_calc;
					}
					
					return _Exp_calc_W;
				}
			}

			public WhereParameter Imp_calc
			{
				get 
				{
					if(_Imp_calc_W == null)
					{
						_Imp_calc_W = TearOff.Imp_calc;
					}
					
					return _Imp_calc_W;
				}
			}

			public WhereParameter Icond
			{
				get 
				{
					if(_Icond_W == null)
					{
						_Icond_W = TearOff.Icond;
					}
					
					return _Icond_W;
				}
			}

			/// <summary>
			/// Same caching as the other columns; a second condition on Id needs TearOff.Id
			/// instead.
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

			public WhereParameter SortableSubfield
			{
				get 
				{
					if(_SortableSubfield_W == null)
					{
						_SortableSubfield_W = TearOff.SortableSubfield;
					}
					
					return _SortableSubfield_W;
				}
			}

			public WhereParameter RepeatWithinTag
			{
				get 
				{
					if(_RepeatWithinTag_W == null)
					{
						_RepeatWithinTag_W = TearOff.RepeatWithinTag;
					}
					
					return _RepeatWithinTag_W;
				}
			}

			public WhereParameter WhichStackedEntries
			{
				get 
				{
					if(_WhichStackedEntries_W == null)
					{
						_WhichStackedEntries_W = TearOff.WhichStackedEntries;
					}
					
					return _WhichStackedEntries_W;
				}
			}

			/// <summary>
			/// Clears every cached per-column parameter and then flushes the where parameters held
			/// by the entity's Query, so the next Where.X access builds and registers a new
			/// parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_Database_W = null;
				_Order_W = null;
				_PartnerOrder_W = null;
				_File_W = null;
				_SupplementalName_W = null;
				_Field_W = null;
				_Label_W = null;
				_Tag_W = null;
				_Subfield_W = null;
				_Indicators_W = null;
				_Ind_calc_W = null;
				_Condition_W = null;
				_Stacked_W = null;
				_Lead_flg_W = null;
				_Exp_calc_W = null;
				_Imp_calc_W = null;
				_Icond_W = null;
				_Id_W = null;
				_SortableSubfield_W = null;
				_RepeatWithinTag_W = null;
				_WhichStackedEntries_W = null;
				// Clearing only the caches would leave the old conditions in the query, and
				// clearing only the query would leave cached objects that are no longer
				// registered; both steps together keep the two in step.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, null until that column's Where property is first read.
			/// </summary>
			private WhereParameter _Database_W;
			private WhereParameter _Order_W;
			private WhereParameter _PartnerOrder_W;
			private WhereParameter _File_W;
			private WhereParameter _SupplementalName_W;
			private WhereParameter _Field_W;
			private WhereParameter _Label_W;
			private WhereParameter _Tag_W;
			private WhereParameter _Subfield_W;
			private WhereParameter _Indicators_W;
			private WhereParameter _Ind_calc_W;
			private WhereParameter _Condition_W;
			private WhereParameter _Stacked_W;
			private WhereParameter _Lead_flg_W;
			private WhereParameter _Exp_calc_W;
			private WhereParameter _Imp_calc_W;
			private WhereParameter _Icond_W;
			private WhereParameter _Id_W;
			private WhereParameter _SortableSubfield_W;
			private WhereParameter _RepeatWithinTag_W;
			private WhereParameter _WhichStackedEntries_W;

			/// <summary>
			/// Typed as the base BusinessEntity, so the clause only needs the entity's Query and
			/// nothing specific to marcxref.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion

		/// <summary>
		/// Builds the insert command: a stored-procedure SqlCommand with one parameter per column
		/// taken from the row, after which Id is switched to an output parameter.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_marcxrefInsert]";
			// Adds every column parameter, Id included, each bound to its source column in the
			// current row version.
			CreateParameters(cmd);
			SqlParameter p;
			// Looks up the @Id parameter that CreateParameters just added, by name from a new
			// Parameters.Id instance. Making it an output lets the procedure hand the new key back
			// into the row's Id column.
			p = cmd.Parameters[ _marcxref.Parameters.Id.ParameterName ];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}

		/// <summary>
		/// The update command carries every column as input, Id included, so the procedure gets the
		/// key and the new values from one current-row parameter set.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_marcxrefUpdate]";
			CreateParameters(cmd);	
			
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_marcxrefDelete]";
			SqlParameter p;
			// Parameters.Id returns a new SqlParameter, so this command does not share a parameter
			// object with the insert or update command.
			p = cmd.Parameters.Add(_marcxref.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Adds one SqlParameter per column in a fixed order and binds each to its column, so a
		/// data adapter can fill values row by row. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Database);
			// SourceColumn tells the adapter which DataRow column feeds this parameter;
			// SourceVersion.Current means the edited value, not the one first loaded.
			p.SourceColumn = ColumnNames.Database;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PartnerOrder);
			p.SourceColumn = ColumnNames.PartnerOrder;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.File);
			p.SourceColumn = ColumnNames.File;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.SupplementalName);
			p.SourceColumn = ColumnNames.SupplementalName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Field);
			p.SourceColumn = ColumnNames.Field;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Label);
			p.SourceColumn = ColumnNames.Label;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Tag);
			p.SourceColumn = ColumnNames.Tag;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Subfield);
			p.SourceColumn = ColumnNames.Subfield;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Indicators);
			p.SourceColumn = ColumnNames.Indicators;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Ind_calc);
			p.SourceColumn = ColumnNames.Ind_calc;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Condition);
			p.SourceColumn = ColumnNames.Condition;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Stacked);
			p.SourceColumn = ColumnNames.Stacked;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Lead_flg);
			p.SourceColumn = ColumnNames.Lead_flg;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Exp_calc);
			p.SourceColumn = ColumnNames.Exp_calc;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Imp_calc);
			p.SourceColumn = ColumnNames.Imp_calc;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Icond);
			p.SourceColumn = ColumnNames.Icond;
			p.SourceVersion = DataRowVersion.Current;
			// Id is added here as an input like the rest; GetInsertCommand alone changes its
			// direction afterwards.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.SortableSubfield);
			p.SourceColumn = ColumnNames.SortableSubfield;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.RepeatWithinTag);
			p.SourceColumn = ColumnNames.RepeatWithinTag;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.WhichStackedEntries);
			p.SourceColumn = ColumnNames.WhichStackedEntries;
			p.SourceVersion = DataRowVersion.Current;
			
			// The return value is not used by the insert or update builders, which keep working on
			// their own command reference.
			return cmd;
		}
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every read. That matters because an
		/// SqlParameter can belong to only one parameter collection at a time, and these are added
		/// to several commands and where clauses.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Database
			{
				get
				{
					// NVarChar with size 50 caps the text sent at 50 characters; the other size-50
					// string columns follow the same pattern.
					return new SqlParameter("@Database", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Order
			{
				get
				{
					// Size 0 is passed for the decimal, bit and int parameters, whose storage size
					// is fixed by the type.
					return new SqlParameter("@Order", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter PartnerOrder
			{
				get
				{
					return new SqlParameter("@PartnerOrder", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter File
			{
				get
				{
					return new SqlParameter("@File", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter SupplementalName
			{
				get
				{
					return new SqlParameter("@SupplementalName", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Field
			{
				get
				{
					return new SqlParameter("@Field", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Label
			{
				get
				{
					return new SqlParameter("@Label", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Tag
			{
				get
				{
					// Tag is a fixed-length NChar of 3, Subfield is NChar of 1 and
					// SortableSubfield NChar of 2, so each holds exactly that many characters.
					return new SqlParameter("@Tag", SqlDbType.NChar, 3);
				}
			}
		
			public static SqlParameter Subfield
			{
				get
				{
					return new SqlParameter("@Subfield", SqlDbType.NChar, 1);
				}
			}
		
			public static SqlParameter Indicators
			{
				get
				{
					return new SqlParameter("@Indicators", SqlDbType.NVarChar, 20);
				}
			}
		
			public static SqlParameter Ind_calc
			{
				get
				{
					// Ind_calc, Exp_calc and Imp_calc use NText with size 1073741823, which is
					// 2^30 − 1, the ntext capacity in characters.
					return new SqlParameter("@Ind_calc", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Condition
			{
				get
				{
					// Condition and Icond are the two NVarChar(300) columns, longer than the other
					// text fields.
					return new SqlParameter("@Condition", SqlDbType.NVarChar, 300);
				}
			}
		
			public static SqlParameter Stacked
			{
				get
				{
					return new SqlParameter("@Stacked", SqlDbType.Bit, 0);
				}
			}
		
			public static SqlParameter Lead_flg
			{
				get
				{
					return new SqlParameter("@Lead_flg", SqlDbType.Bit, 0);
				}
			}
		
			public static SqlParameter Exp_calc
			{
				get
				{
					return new SqlParameter("@Exp_calc", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Imp_calc
			{
				get
				{
					return new SqlParameter("@Imp_calc", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Icond
			{
				get
				{
					return new SqlParameter("@Icond", SqlDbType.NVarChar, 300);
				}
			}
		
			public static SqlParameter Id
			{
				get
				{
					// The @Id name is also how GetInsertCommand finds this parameter in the
					// command's collection after CreateParameters has run.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter SortableSubfield
			{
				get
				{
					return new SqlParameter("@SortableSubfield", SqlDbType.NChar, 2);
				}
			}
		
			public static SqlParameter RepeatWithinTag
			{
				get
				{
					return new SqlParameter("@RepeatWithinTag", SqlDbType.Bit, 0);
				}
			}
		
			public static SqlParameter WhichStackedEntries
			{
				get
				{
					return new SqlParameter("@WhichStackedEntries", SqlDbType.NVarChar, 50);
				}
			}
		}		
		#endregion

		#region ColumnNames
		/// <summary>
		/// The database column names as the row and the parameter bindings use them; the casing is
		/// mixed, as in "order" next to "PartnerOrder", so compare them with the case-insensitive
		/// lookup below rather than by plain equality.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Database = "database";
            public const string Order = "order";
            public const string PartnerOrder = "PartnerOrder";
            public const string File = "file";
            public const string SupplementalName = "SupplementalName";
            public const string Field = "field";
            public const string Label = "label";
            public const string Tag = "tag";
            public const string Subfield = "subfield";
            public const string Indicators = "indicators";
            public const string Ind_calc = "ind_calc";
            public const string Condition = "condition";
            public const string Stacked = "stacked";
            public const string Lead_flg = "lead_flg";
            public const string Exp_calc = "exp_calc";
            public const string Imp_calc = "imp_calc";
            public const string Icond = "icond";
            public const string Id = "id";
            public const string SortableSubfield = "SortableSubfield";
            public const string RepeatWithinTag = "RepeatWithinTag";
            public const string WhichStackedEntries = "WhichStackedEntries";
            // The same names as the defaults screen (020) spells them.
            public const string database = Database;
            /// <summary>
            /// These lowercase aliases hold the same strings as the constants they point to, so
            /// they add no new keys to the lookup table and give the same result wherever they are
            /// used in place of the capitalised names.
            /// </summary>
            public const string file = File;
            public const string field = Field;
            public const string id = Id;

			/// <summary>
			/// Turns a column name into the matching property name, ignoring case. Example:
			/// "PARTNERORDER" lowers to "partnerorder" and returns "PartnerOrder"; an unknown name
			/// gives null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and then reused; keys are lowercased here
				// so that they match the lowercased lookup on the last line.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Database.ToLower()] = _marcxref.PropertyNames.Database;
					ht[Order.ToLower()] = _marcxref.PropertyNames.Order;
					ht[PartnerOrder.ToLower()] = _marcxref.PropertyNames.PartnerOrder;
					ht[File.ToLower()] = _marcxref.PropertyNames.File;
					ht[SupplementalName.ToLower()] = _marcxref.PropertyNames.SupplementalName;
					ht[Field.ToLower()] = _marcxref.PropertyNames.Field;
					ht[Label.ToLower()] = _marcxref.PropertyNames.Label;
					ht[Tag.ToLower()] = _marcxref.PropertyNames.Tag;
					ht[Subfield.ToLower()] = _marcxref.PropertyNames.Subfield;
					ht[Indicators.ToLower()] = _marcxref.PropertyNames.Indicators;
					ht[Ind_calc.ToLower()] = _marcxref.PropertyNames.Ind_calc;
					ht[Condition.ToLower()] = _marcxref.PropertyNames.Condition;
					ht[Stacked.ToLower()] = _marcxref.PropertyNames.Stacked;
					ht[Lead_flg.ToLower()] = _marcxref.PropertyNames.Lead_flg;
					ht[Exp_calc.ToLower()] = _marcxref.PropertyNames.Exp_calc;
					ht[Imp_calc.ToLower()] = _marcxref.PropertyNames.Imp_calc;
					ht[Icond.ToLower()] = _marcxref.PropertyNames.Icond;
					ht[Id.ToLower()] = _marcxref.PropertyNames.Id;
					ht[SortableSubfield.ToLower()] = _marcxref.PropertyNames.SortableSubfield;
					ht[RepeatWithinTag.ToLower()] = _marcxref.PropertyNames.RepeatWithinTag;
					ht[WhichStackedEntries.ToLower()] = _marcxref.PropertyNames.WhichStackedEntries;

				}
				// The Hashtable indexer returns null for a missing key, and the cast to string
				// passes that null through to the caller.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so all instances and all calls share one table once it has been filled.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// The C# property names of the typed columns; ToColumnName maps them back to the
		/// ColumnNames strings.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Database = "Database";
            public const string Order = "Order";
            public const string PartnerOrder = "PartnerOrder";
            public const string File = "File";
            public const string SupplementalName = "SupplementalName";
            public const string Field = "Field";
            public const string Label = "Label";
            public const string Tag = "Tag";
            public const string Subfield = "Subfield";
            public const string Indicators = "Indicators";
            public const string Ind_calc = "Ind_calc";
            public const string Condition = "Condition";
            public const string Stacked = "Stacked";
            public const string Lead_flg = "Lead_flg";
            public const string Exp_calc = "Exp_calc";
            public const string Imp_calc = "Imp_calc";
            public const string Icond = "Icond";
            public const string Id = "Id";
            public const string SortableSubfield = "SortableSubfield";
            public const string RepeatWithinTag = "RepeatWithinTag";
            public const string WhichStackedEntries = "WhichStackedEntries";

			/// <summary>
			/// Mirror of ToPropertyName. Example: "ind_calc" lowers to the key for Ind_calc and
			/// returns "ind_calc", while "order" returns "order" even though the property is
			/// spelled Order.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Database.ToLower()] = _marcxref.ColumnNames.Database;
					ht[Order.ToLower()] = _marcxref.ColumnNames.Order;
					ht[PartnerOrder.ToLower()] = _marcxref.ColumnNames.PartnerOrder;
					ht[File.ToLower()] = _marcxref.ColumnNames.File;
					ht[SupplementalName.ToLower()] = _marcxref.ColumnNames.SupplementalName;
					ht[Field.ToLower()] = _marcxref.ColumnNames.Field;
					ht[Label.ToLower()] = _marcxref.ColumnNames.Label;
					ht[Tag.ToLower()] = _marcxref.ColumnNames.Tag;
					ht[Subfield.ToLower()] = _marcxref.ColumnNames.Subfield;
					ht[Indicators.ToLower()] = _marcxref.ColumnNames.Indicators;
					ht[Ind_calc.ToLower()] = _marcxref.ColumnNames.Ind_calc;
					ht[Condition.ToLower()] = _marcxref.ColumnNames.Condition;
					ht[Stacked.ToLower()] = _marcxref.ColumnNames.Stacked;
					ht[Lead_flg.ToLower()] = _marcxref.ColumnNames.Lead_flg;
					ht[Exp_calc.ToLower()] = _marcxref.ColumnNames.Exp_calc;
					ht[Imp_calc.ToLower()] = _marcxref.ColumnNames.Imp_calc;
					ht[Icond.ToLower()] = _marcxref.ColumnNames.Icond;
					ht[Id.ToLower()] = _marcxref.ColumnNames.Id;
					ht[SortableSubfield.ToLower()] = _marcxref.ColumnNames.SortableSubfield;
					ht[RepeatWithinTag.ToLower()] = _marcxref.ColumnNames.RepeatWithinTag;
					ht[WhichStackedEntries.ToLower()] = _marcxref.ColumnNames.WhichStackedEntries;

				}
				// Keys were stored lowercased, so any casing of a known property name finds its
				// column; anything else returns null.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// A separate static table from the one in ColumnNames, built lazily on the first
			/// ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, keyed by the same member names as PropertyNames, for
		/// code that refers to the string form of a column by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Database = "s_Database";
            public const string Order = "s_Order";
            public const string PartnerOrder = "s_PartnerOrder";
            public const string File = "s_File";
            public const string SupplementalName = "s_SupplementalName";
            public const string Field = "s_Field";
            public const string Label = "s_Label";
            public const string Tag = "s_Tag";
            public const string Subfield = "s_Subfield";
            public const string Indicators = "s_Indicators";
            public const string Ind_calc = "s_Ind_calc";
            public const string Condition = "s_Condition";
            public const string Stacked = "s_Stacked";
            public const string Lead_flg = "s_Lead_flg";
            public const string Exp_calc = "s_Exp_calc";
            public const string Imp_calc = "s_Imp_calc";
            public const string Icond = "s_Icond";
            public const string Id = "s_Id";
            public const string SortableSubfield = "s_SortableSubfield";
            public const string RepeatWithinTag = "s_RepeatWithinTag";
            public const string WhichStackedEntries = "s_WhichStackedEntries";

		}
		#endregion		
	}
}
