/*
 * Maps rows of the marcxref table onto a SqlClientEntity: typed properties read and write columns
 * by their lowercase names, and the s_ properties expose the same columns as text, turning empty
 * strings into database nulls. Loading runs the LoadAll or LoadByPrimaryKey stored procedures. The
 * Get...Command overrides supply insert, update and delete stored-procedure commands whose
 * parameters come from the Parameters factory and are bound to row columns through SourceColumn.
 * Filtering goes through Where: a per-entity WhereClause caches one WhereParameter per column,
 * each created by its TearOff, which registers it with the entity's Query. FlushData drops that
 * cached clause, and ColumnNames and PropertyNames translate names in both directions for the
 * mapping-lookup interface.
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
	/// Abstract, so it is used through a derived class; the column names, stored procedure names
	/// and parameter shapes here all have to agree with the marcxref table and its proc_marcxref
	/// procedures.
	/// </summary>
	public abstract class _marcxref_old : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region abstract method overrides

		/// <summary>
		/// Points both the query source and the mapping name at the marcxref table before any load
		/// or query can run.
		/// </summary>
		public _marcxref_old()
		{
			this.QuerySource = "marcxref";
			this.MappingName = "marcxref";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops the cached WhereClause before the base flush, so the next read of Where builds a
		/// new clause that holds none of the earlier cached WhereParameter objects.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Lowercase database column names; the typed properties, CreateParameters and the
		/// SourceColumn settings repeat the same spellings as literals, so a rename has to be made
		/// in each place.
		/// </summary>
		public class ColumnNames 
		{  
			public const string Database = "database";
			public const string Order = "order";
			public const string File = "file";
			public const string File_seq = "file_seq";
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

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards; keys are
			/// lowercased and so is the argument, making the lookup case-insensitive, e.g.
			/// "FILE_SEQ" becomes "file_seq" and returns "File_seq". An unknown name finds no entry
			/// and returns null, while a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Database.ToLower()] = _marcxref_old.PropertyNames.Database;
					ht[Order.ToLower()] = _marcxref_old.PropertyNames.Order;
					ht[File.ToLower()] = _marcxref_old.PropertyNames.File;
					ht[File_seq.ToLower()] = _marcxref_old.PropertyNames.File_seq;
					ht[Field.ToLower()] = _marcxref_old.PropertyNames.Field;
					ht[Label.ToLower()] = _marcxref_old.PropertyNames.Label;
					ht[Tag.ToLower()] = _marcxref_old.PropertyNames.Tag;
					ht[Subfield.ToLower()] = _marcxref_old.PropertyNames.Subfield;
					ht[Indicators.ToLower()] = _marcxref_old.PropertyNames.Indicators;
					ht[Ind_calc.ToLower()] = _marcxref_old.PropertyNames.Ind_calc;
					ht[Condition.ToLower()] = _marcxref_old.PropertyNames.Condition;
					ht[Stacked.ToLower()] = _marcxref_old.PropertyNames.Stacked;
					ht[Lead_flg.ToLower()] = _marcxref_old.PropertyNames.Lead_flg;
					ht[Exp_calc.ToLower()] = _marcxref_old.PropertyNames.Exp_calc;
					ht[Imp_calc.ToLower()] = _marcxref_old.PropertyNames.Imp_calc;
					ht[Icond.ToLower()] = _marcxref_old.PropertyNames.Icond;
					ht[Id.ToLower()] = _marcxref_old.PropertyNames.Id;
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by every instance; null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;
		}

		/// <summary>
		/// Names of the typed accessors, the other side of the column mapping.
		/// </summary>
		public class PropertyNames   
		{  
			public const string Database = "Database";
			public const string Order = "Order";
			public const string File = "File";
			public const string File_seq = "File_seq";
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

			/// <summary>
			/// Mirror of ToPropertyName with its own lazily built table: "Ind_calc" or "IND_CALC"
			/// both give the column "ind_calc", and an unknown property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Database.ToLower()] = _marcxref_old.ColumnNames.Database;
					ht[Order.ToLower()] = _marcxref_old.ColumnNames.Order;
					ht[File.ToLower()] = _marcxref_old.ColumnNames.File;
					ht[File_seq.ToLower()] = _marcxref_old.ColumnNames.File_seq;
					ht[Field.ToLower()] = _marcxref_old.ColumnNames.Field;
					ht[Label.ToLower()] = _marcxref_old.ColumnNames.Label;
					ht[Tag.ToLower()] = _marcxref_old.ColumnNames.Tag;
					ht[Subfield.ToLower()] = _marcxref_old.ColumnNames.Subfield;
					ht[Indicators.ToLower()] = _marcxref_old.ColumnNames.Indicators;
					ht[Ind_calc.ToLower()] = _marcxref_old.ColumnNames.Ind_calc;
					ht[Condition.ToLower()] = _marcxref_old.ColumnNames.Condition;
					ht[Stacked.ToLower()] = _marcxref_old.ColumnNames.Stacked;
					ht[Lead_flg.ToLower()] = _marcxref_old.ColumnNames.Lead_flg;
					ht[Exp_calc.ToLower()] = _marcxref_old.ColumnNames.Exp_calc;
					ht[Imp_calc.ToLower()] = _marcxref_old.ColumnNames.Imp_calc;
					ht[Icond.ToLower()] = _marcxref_old.ColumnNames.Icond;
					ht[Id.ToLower()] = _marcxref_old.ColumnNames.Id;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from the ColumnNames table, so each direction is built independently on its
			/// own first use.
			/// </summary>
			static private Hashtable ht = null; 
		}

		/// <summary>
		/// Names of the string-valued s_ properties, each the typed property name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames   
		{  
			public const string Database = "s_Database";
			public const string Order = "s_Order";
			public const string File = "s_File";
			public const string File_seq = "s_File_seq";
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
		}
		#endregion
		
		#region LoadAll Methods
		/// <summary>
		/// The procedure name is the schema prefix followed by proc_marcxrefLoadAll inside one pair
		/// of square brackets; the result is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
    		
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_marcxrefLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_marcxrefLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Each typed property reads and writes its column through the base getters and setters,
		/// naming the column by a literal that matches ColumnNames; Order is decimal, Stacked and
		/// Lead_flg are bool, Id is int and the rest are strings.
		/// </summary>
		public virtual string Database
		{
			get
			{
				return base.Getstring("database");
			}
			
			set
			{
				base.Setstring("database", value);
			}
		}
		
		public virtual decimal Order
		{
			get
			{
				return base.Getdecimal("order");
			}
			
			set
			{
				base.Setdecimal("order", value);
			}
		}
		
		public virtual string File
		{
			get
			{
				return base.Getstring("file");
			}
			
			set
			{
				base.Setstring("file", value);
			}
		}
		
		public virtual string File_seq
		{
			get
			{
				return base.Getstring("file_seq");
			}
			
			set
			{
				base.Setstring("file_seq", value);
			}
		}
		
		public virtual string Field
		{
			get
			{
				return base.Getstring("field");
			}
			
			set
			{
				base.Setstring("field", value);
			}
		}
		
		public virtual string Label
		{
			get
			{
				return base.Getstring("label");
			}
			
			set
			{
				base.Setstring("label", value);
			}
		}
		
		public virtual string Tag
		{
			get
			{
				return base.Getstring("tag");
			}
			
			set
			{
				base.Setstring("tag", value);
			}
		}
		
		public virtual string Subfield
		{
			get
			{
				return base.Getstring("subfield");
			}
			
			set
			{
				base.Setstring("subfield", value);
			}
		}
		
		public virtual string Indicators
		{
			get
			{
				return base.Getstring("indicators");
			}
			
			set
			{
				base.Setstring("indicators", value);
			}
		}
		
		public virtual string Ind_calc
		{
			get
			{
				return base.Getstring("ind_calc");
			}
			
			set
			{
				base.Setstring("ind_calc", value);
			}
		}
		
		public virtual string Condition
		{
			get
			{
				return base.Getstring("condition");
			}
			
			set
			{
				base.Setstring("condition", value);
			}
		}
		
		public virtual bool Stacked
		{
			get
			{
				return base.Getbool("stacked");
			}
			
			set
			{
				base.Setbool("stacked", value);
			}
		}
		
		public virtual bool Lead_flg
		{
			get
			{
				return base.Getbool("lead_flg");
			}
			
			set
			{
				base.Setbool("lead_flg", value);
			}
		}
		
		public virtual string Exp_calc
		{
			get
			{
				return base.Getstring("exp_calc");
			}
			
			set
			{
				base.Setstring("exp_calc", value);
			}
		}
		
		public virtual string Imp_calc
		{
			get
			{
				return base.Getstring("imp_calc");
			}
			
			set
			{
				base.Setstring("imp_calc", value);
			}
		}
		
		public virtual string Icond
		{
			get
			{
				return base.Getstring("icond");
			}
			
			set
			{
				base.Setstring("icond", value);
			}
		}
		
		/// <summary>
		/// Id is the key used by LoadByPrimaryKey, by the delete command and as the output
		/// parameter of the insert command.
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
		
		/// <summary>
		/// The s_ properties expose each column as text: a null column reads as an empty string,
		/// and assigning an empty string stores a null. Any other string, including null since it
		/// does not equal string.Empty, goes through the matching Set...AsString conversion and is
		/// stored via the typed property.
		/// </summary>
		public virtual string s_Database
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Database) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Database);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Database);
				else
					this.Database = base.SetstringAsString(_marcxref_old.ColumnNames.Database, value);
			}
		}

		/// <summary>
		/// Example: assigning "" sets order to null and a later read returns ""; assigning a
		/// numeric string is converted by SetdecimalAsString and stored through Order, which writes
		/// the order column.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Order) ? string.Empty : base.GetdecimalAsString(_marcxref_old.ColumnNames.Order);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Order);
				else
					this.Order = base.SetdecimalAsString(_marcxref_old.ColumnNames.Order, value);
			}
		}

		public virtual string s_File
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.File) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.File);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.File);
				else
					this.File = base.SetstringAsString(_marcxref_old.ColumnNames.File, value);
			}
		}

		public virtual string s_File_seq
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.File_seq) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.File_seq);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.File_seq);
				else
					this.File_seq = base.SetstringAsString(_marcxref_old.ColumnNames.File_seq, value);
			}
		}

		public virtual string s_Field
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Field) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Field);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Field);
				else
					this.Field = base.SetstringAsString(_marcxref_old.ColumnNames.Field, value);
			}
		}

		public virtual string s_Label
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Label) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Label);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Label);
				else
					this.Label = base.SetstringAsString(_marcxref_old.ColumnNames.Label, value);
			}
		}

		public virtual string s_Tag
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Tag) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Tag);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Tag);
				else
					this.Tag = base.SetstringAsString(_marcxref_old.ColumnNames.Tag, value);
			}
		}

		public virtual string s_Subfield
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Subfield) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Subfield);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Subfield);
				else
					this.Subfield = base.SetstringAsString(_marcxref_old.ColumnNames.Subfield, value);
			}
		}

		public virtual string s_Indicators
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Indicators) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Indicators);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Indicators);
				else
					this.Indicators = base.SetstringAsString(_marcxref_old.ColumnNames.Indicators, value);
			}
		}

		public virtual string s_Ind_calc
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Ind_calc) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Ind_calc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Ind_calc);
				else
					this.Ind_calc = base.SetstringAsString(_marcxref_old.ColumnNames.Ind_calc, value);
			}
		}

		public virtual string s_Condition
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Condition) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Condition);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Condition);
				else
					this.Condition = base.SetstringAsString(_marcxref_old.ColumnNames.Condition, value);
			}
		}

		/// <summary>
		/// Same pattern for a bool column through GetboolAsString and SetboolAsString, so a null
		/// stacked value reads as "" rather than as a false value.
		/// </summary>
		public virtual string s_Stacked
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Stacked) ? string.Empty : base.GetboolAsString(_marcxref_old.ColumnNames.Stacked);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Stacked);
				else
					this.Stacked = base.SetboolAsString(_marcxref_old.ColumnNames.Stacked, value);
			}
		}

		public virtual string s_Lead_flg
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Lead_flg) ? string.Empty : base.GetboolAsString(_marcxref_old.ColumnNames.Lead_flg);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Lead_flg);
				else
					this.Lead_flg = base.SetboolAsString(_marcxref_old.ColumnNames.Lead_flg, value);
			}
		}

		public virtual string s_Exp_calc
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Exp_calc) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Exp_calc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Exp_calc);
				else
					this.Exp_calc = base.SetstringAsString(_marcxref_old.ColumnNames.Exp_calc, value);
			}
		}

		public virtual string s_Imp_calc
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Imp_calc) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Imp_calc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Imp_calc);
				else
					this.Imp_calc = base.SetstringAsString(_marcxref_old.ColumnNames.Imp_calc, value);
			}
		}

		public virtual string s_Icond
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Icond) ? string.Empty : base.GetstringAsString(_marcxref_old.ColumnNames.Icond);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Icond);
				else
					this.Icond = base.SetstringAsString(_marcxref_old.ColumnNames.Icond, value);
			}
		}

		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(_marcxref_old.ColumnNames.Id) ? string.Empty : base.GetintAsString(_marcxref_old.ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_marcxref_old.ColumnNames.Id);
				else
					this.Id = base.SetintAsString(_marcxref_old.ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filters for the entity's Query: each column property returns one WhereParameter
		/// per clause, created through TearOff on first access and returned again on later reads
		/// until WhereClauseReset runs.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
		
			/// <summary>
			/// Created once per clause and kept, including across WhereClauseReset, since it holds
			/// nothing but the back reference to this clause.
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
			/// new WhereParameter and adds it to the entity's Query, so reading Tag twice adds two
			/// separate Tag conditions, which lets one column carry more than one condition.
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
						// Pairs the column name with a freshly built SqlParameter of the column's
						// type and size from Parameters.
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Database, Parameters.Database);
						// Registration happens in the getter itself, so merely reading the
						// property adds the condition.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Order, Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter File
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.File, Parameters.File);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter File_seq
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.File_seq, Parameters.File_seq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Field, Parameters.Field);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Label
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Label, Parameters.Label);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Tag
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Tag, Parameters.Tag);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Subfield
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Subfield, Parameters.Subfield);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Indicators
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Indicators, Parameters.Indicators);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Ind_calc
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Ind_calc, Parameters.Ind_calc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Condition, Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Stacked
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Stacked, Parameters.Stacked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Lead_flg
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Lead_flg, Parameters.Lead_flg);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Exp_calc
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Exp_calc, Parameters.Exp_calc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Imp_calc
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Imp_calc, Parameters.Imp_calc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Icond
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Icond, Parameters.Icond);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcxref_old.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Reaches the entity through the clause's private _entity field, which a nested
				/// class may access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off so the condition is added to Query only once, however
			/// often Where.Database is read; the other column properties below follow the same
			/// pattern with their own fields.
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
			
			public WhereParameter File_seq
			{
				get
				{
					if(_File_seq_W == null)
					{
						_File_seq_W = TearOff.File_seq;
					}

					return _File_seq_W;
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
			
			/// <summary>
			/// Both halves are needed: clearing only the fields would leave the old conditions in
			/// Query, and flushing only Query would leave the fields pointing at parameters no
			/// longer in it, so later reads would return those instead of adding new ones.
			/// </summary>
			public void WhereClauseReset()
			{
				_Database_W = null;
				_Order_W = null;
				_File_W = null;
				_File_seq_W = null;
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

				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// One cached parameter per column; null means this clause has not yet added a
			/// condition for that column.
			/// </summary>
			private WhereParameter _Database_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _File_W = null;
			private WhereParameter _File_seq_W = null;
			private WhereParameter _Field_W = null;
			private WhereParameter _Label_W = null;
			private WhereParameter _Tag_W = null;
			private WhereParameter _Subfield_W = null;
			private WhereParameter _Indicators_W = null;
			private WhereParameter _Ind_calc_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _Stacked_W = null;
			private WhereParameter _Lead_flg_W = null;
			private WhereParameter _Exp_calc_W = null;
			private WhereParameter _Imp_calc_W = null;
			private WhereParameter _Icond_W = null;
			private WhereParameter _Id_W = null;

			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

	 	/// <summary>
	 	/// Built lazily per entity and kept until FlushData sets the field back to null.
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
		/// Both lookups satisfy IBusinessEntityMappingLookups by delegating to the static tables,
		/// so they share their case-insensitive matching and null result for unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _marcxref_old.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _marcxref_old.PropertyNames.ToColumnName(propertyName);
		}		
		
		#region Stored Procedure Methods
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcxrefInsert]";
		
			// Must run before the @Id lookup below, which expects the parameter to be in the
			// collection already.
			CreateParameters(cmd);
			
			SqlParameter p;

			// The indexer finds the parameter by name; Parameters.Id builds a throwaway instance
			// only to supply the name @Id.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;    	
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcxrefUpdate]";
		
			CreateParameters(cmd);
			
			return cmd;
		}		

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcxrefDelete]";
		
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			// Binds the parameter to the row's id column, so each deleted row supplies its own
			// key.
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;	
						
			return cmd;
		}		

		/// <summary>
		/// Adds one parameter per column, each bound to its row column by SourceColumn and reading
		/// the Current version, so edits made in memory are what reach the procedure. The
		/// SourceColumn names must match the lowercase column names for the values to be taken from
		/// the row. Callers ignore the returned command, which is the same object passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
	
			p = cmd.Parameters.Add(Parameters.Database);
			p.SourceColumn = "database";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = "order";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.File);
			p.SourceColumn = "file";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.File_seq);
			p.SourceColumn = "file_seq";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Field);
			p.SourceColumn = "field";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Label);
			p.SourceColumn = "label";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Tag);
			p.SourceColumn = "tag";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Subfield);
			p.SourceColumn = "subfield";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Indicators);
			p.SourceColumn = "indicators";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Ind_calc);
			p.SourceColumn = "ind_calc";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Condition);
			p.SourceColumn = "condition";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Stacked);
			p.SourceColumn = "stacked";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Lead_flg);
			p.SourceColumn = "lead_flg";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Exp_calc);
			p.SourceColumn = "exp_calc";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Imp_calc);
			p.SourceColumn = "imp_calc";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Icond);
			p.SourceColumn = "icond";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}

		/// <summary>
		/// Each getter returns a new SqlParameter on every call, which is required because a
		/// SqlParameter can belong to only one parameter collection at a time; sharing one instance
		/// across commands would make the second Add fail.
		/// </summary>
		public class Parameters 
		{

			static public SqlParameter Database
			{
				get
				{
					// Char columns carry their fixed length as the size, here 8.
					return new SqlParameter("@Database", SqlDbType.Char, 8);
				}
			}

			static public SqlParameter Order
			{
				get
				{
					// Size 0 is passed for Decimal, Bit and Int, whose storage size is set by the
					// type.
					return new SqlParameter("@Order", SqlDbType.Decimal, 0);
				}
			}

			static public SqlParameter File
			{
				get
				{
					return new SqlParameter("@File", SqlDbType.Char, 8);
				}
			}

			static public SqlParameter File_seq
			{
				get
				{
					return new SqlParameter("@File_seq", SqlDbType.Char, 10);
				}
			}

			static public SqlParameter Field
			{
				get
				{
					return new SqlParameter("@Field", SqlDbType.Char, 50);
				}
			}

			static public SqlParameter Label
			{
				get
				{
					return new SqlParameter("@Label", SqlDbType.Char, 30);
				}
			}

			static public SqlParameter Tag
			{
				get
				{
					return new SqlParameter("@Tag", SqlDbType.Char, 5);
				}
			}

			static public SqlParameter Subfield
			{
				get
				{
					return new SqlParameter("@Subfield", SqlDbType.Char, 1);
				}
			}

			static public SqlParameter Indicators
			{
				get
				{
					return new SqlParameter("@Indicators", SqlDbType.Char, 10);
				}
			}

			static public SqlParameter Ind_calc
			{
				get
				{
					// Text parameters use 2147483647, the largest Int32 value, as their size.
					return new SqlParameter("@Ind_calc", SqlDbType.Text, 2147483647);
				}
			}

			static public SqlParameter Condition
			{
				get
				{
					return new SqlParameter("@Condition", SqlDbType.Char, 60);
				}
			}

			static public SqlParameter Stacked
			{
				get
				{
					return new SqlParameter("@Stacked", SqlDbType.Bit, 0);
				}
			}

			static public SqlParameter Lead_flg
			{
				get
				{
					return new SqlParameter("@Lead_flg", SqlDbType.Bit, 0);
				}
			}

			static public SqlParameter Exp_calc
			{
				get
				{
					return new SqlParameter("@Exp_calc", SqlDbType.Text, 2147483647);
				}
			}

			static public SqlParameter Imp_calc
			{
				get
				{
					return new SqlParameter("@Imp_calc", SqlDbType.Text, 2147483647);
				}
			}

			static public SqlParameter Icond
			{
				get
				{
					return new SqlParameter("@Icond", SqlDbType.Text, 2147483647);
				}
			}

			static public SqlParameter Id
			{
				get
				{
					// The name @Id is also what GetInsertCommand looks up to mark the parameter as
					// output.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

		}
		#endregion

	}
}
