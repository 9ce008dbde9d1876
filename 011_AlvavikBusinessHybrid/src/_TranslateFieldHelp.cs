/*
 * Maps rows of a TranslateFieldHelp table onto a dOOdads SqlClientEntity. Each row holds an
 * integer id, directory, table and field names, help and label texts, record type, language,
 * translated label and help, and a memo. Loading runs stored procedures whose names start with
 * SchemaStoredProcedure, and the insert, update and delete commands built here bind their
 * parameters to row columns through SourceColumn. Typed properties read and write columns by the
 * names in ColumnNames, and the s_ properties wrap them as strings that turn empty text into
 * database null. Where hands out a lazily created WhereClause whose parameters are added to the
 * entity's Query, and FlushData drops that clause.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a concrete subclass can be created. Its ColumnNameToPropertyName and
	/// PropertyNameToColumnName methods forward to the static maps in the nested ColumnNames and
	/// PropertyNames classes.
	/// </summary>
	public abstract class _TranslateFieldHelp : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the table name, so loads and
		/// mappings of this entity refer to the same table.
		/// </summary>
		public _TranslateFieldHelp()
		{
			this.QuerySource = "TranslateFieldHelp";
			this.MappingName = "TranslateFieldHelp";
		}

		/// <summary>
		/// Only forwards to the base AddNew, which gives subclasses a virtual point to hook into
		/// when a new row is added.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached WhereClause is cleared before the base flush. The next read of Where then
		/// builds a new clause with empty parameter caches, instead of reusing WhereParameter
		/// objects tied to the old query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}		
		
		/// <summary>
		/// No parameters are passed. The schema prefix is placed inside the square brackets,
		/// directly before the procedure name, and the bool result of LoadFromSql is returned
		/// unchanged.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parms = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TranslateFieldHelpLoadAll]", parms);
		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		public virtual bool LoadByPrimaryKey(
		    int Id)
		{
			// The key is a fresh SqlParameter named @Id and the value is the requested id. The
			// stored procedure therefore receives exactly one argument.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_TranslateFieldHelp.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TranslateFieldHelpLoadByPrimaryKey]", parameters); 
		} 
		
		#region Parameters
		
		/// <summary>
		/// Each property returns a new SqlParameter on every read, so callers can add or change it
		/// without affecting other commands. The names, types and sizes here must match the stored
		/// procedure signatures.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// For a fixed-size type like Int, SqlClient ignores the size of 0.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Directory
			{
				get
				{
					return new SqlParameter("@Directory", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter FieldName
			{
				get
				{
					return new SqlParameter("@FieldName", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter FieldHelp
			{
				get
				{
					// A size of -1 makes SqlClient treat the parameter as nvarchar(max), so the
					// help text has no length cap on this side. TranslatedHelp and Fmt_memo use
					// the same size.
					return new SqlParameter("@FieldHelp", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter FieldLabel
			{
				get
				{
					return new SqlParameter("@FieldLabel", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter RecordType
			{
				get
				{
					return new SqlParameter("@RecordType", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Language
			{
				get
				{
					return new SqlParameter("@Language", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TranslatedLabel
			{
				get
				{
					return new SqlParameter("@TranslatedLabel", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter TranslatedHelp
			{
				get
				{
					return new SqlParameter("@TranslatedHelp", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Fmt_memo
			{
				get
				{
					return new SqlParameter("@Fmt_memo", SqlDbType.NVarChar, -1);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// These are the database column names used in DataRow lookups and SourceColumn bindings.
		/// The id column is lowercase "id", unlike its property name "Id".
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
			public const string Directory = "directory";
			public const string TableName = "TableName";
			public const string FieldName = "FieldName";
			public const string FieldHelp = "FieldHelp";
			public const string FieldLabel = "FieldLabel";
			public const string RecordType = "RecordType";
			public const string Language = "Language";
			public const string TranslatedLabel = "TranslatedLabel";
			public const string TranslatedHelp = "TranslatedHelp";
			public const string Fmt_memo = "Fmt_memo";

			/// <summary>
			/// The table is built on the first call and shared by every later caller. Keys and the
			/// argument are both lowercased, so the lookup ignores case. For example, "ID", "Id"
			/// and "id" all return "Id", an unknown name returns null, and a null argument throws
			/// when ToLower is called.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _TranslateFieldHelp.PropertyNames.Id;
					ht[Directory.ToLower()] = _TranslateFieldHelp.PropertyNames.Directory;
					ht[TableName.ToLower()] = _TranslateFieldHelp.PropertyNames.TableName;
					ht[FieldName.ToLower()] = _TranslateFieldHelp.PropertyNames.FieldName;
					ht[FieldHelp.ToLower()] = _TranslateFieldHelp.PropertyNames.FieldHelp;
					ht[FieldLabel.ToLower()] = _TranslateFieldHelp.PropertyNames.FieldLabel;
					ht[RecordType.ToLower()] = _TranslateFieldHelp.PropertyNames.RecordType;
					ht[Language.ToLower()] = _TranslateFieldHelp.PropertyNames.Language;
					ht[TranslatedLabel.ToLower()] = _TranslateFieldHelp.PropertyNames.TranslatedLabel;
					ht[TranslatedHelp.ToLower()] = _TranslateFieldHelp.PropertyNames.TranslatedHelp;
					ht[Fmt_memo.ToLower()] = _TranslateFieldHelp.PropertyNames.Fmt_memo;
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// This static cache stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		#endregion	

		/// <summary>
		/// Instance entry point for the interface. It gives the same result as the static
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
		    return _TranslateFieldHelp.ColumnNames.ToPropertyName(columnName);
		}		
	
		#region PropertyNames
                
		/// <summary>
		/// These are the public property names of the entity. They differ from the column names
		/// only for Id, whose column is "id".
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
			public const string Directory = "Directory";
			public const string TableName = "TableName";
			public const string FieldName = "FieldName";
			public const string FieldHelp = "FieldHelp";
			public const string FieldLabel = "FieldLabel";
			public const string RecordType = "RecordType";
			public const string Language = "Language";
			public const string TranslatedLabel = "TranslatedLabel";
			public const string TranslatedHelp = "TranslatedHelp";
			public const string Fmt_memo = "Fmt_memo";

			/// <summary>
			/// This mirrors ToPropertyName in the other direction and is filled lazily in the same
			/// way. For example, "fieldname" returns "FieldName" and "ID" returns "id", while a
			/// name with no match returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _TranslateFieldHelp.ColumnNames.Id;
					ht[Directory.ToLower()] = _TranslateFieldHelp.ColumnNames.Directory;
					ht[TableName.ToLower()] = _TranslateFieldHelp.ColumnNames.TableName;
					ht[FieldName.ToLower()] = _TranslateFieldHelp.ColumnNames.FieldName;
					ht[FieldHelp.ToLower()] = _TranslateFieldHelp.ColumnNames.FieldHelp;
					ht[FieldLabel.ToLower()] = _TranslateFieldHelp.ColumnNames.FieldLabel;
					ht[RecordType.ToLower()] = _TranslateFieldHelp.ColumnNames.RecordType;
					ht[Language.ToLower()] = _TranslateFieldHelp.ColumnNames.Language;
					ht[TranslatedLabel.ToLower()] = _TranslateFieldHelp.ColumnNames.TranslatedLabel;
					ht[TranslatedHelp.ToLower()] = _TranslateFieldHelp.ColumnNames.TranslatedHelp;
					ht[Fmt_memo.ToLower()] = _TranslateFieldHelp.ColumnNames.Fmt_memo;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// This cache is separate from the one in ColumnNames, so each direction is filled by
			/// its own first call.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		#endregion		

		public string PropertyNameToColumnName(string propertyName)
		{
		    return _TranslateFieldHelp.PropertyNames.ToColumnName(propertyName);
		}		

		#region StringPropertyNames
		
		/// <summary>
		/// These are the names of the s_ string wrapper properties below, each formed by prefixing
		/// the property name with "s_".
		/// </summary>
		public class StringPropertyNames
		{
	        public const string Id = "s_Id";
			public const string Directory = "s_Directory";
			public const string TableName = "s_TableName";
			public const string FieldName = "s_FieldName";
			public const string FieldHelp = "s_FieldHelp";
			public const string FieldLabel = "s_FieldLabel";
			public const string RecordType = "s_RecordType";
			public const string Language = "s_Language";
			public const string TranslatedLabel = "s_TranslatedLabel";
			public const string TranslatedHelp = "s_TranslatedHelp";
			public const string Fmt_memo = "s_Fmt_memo";
		}
		#endregion
		
		#region Properties
		
			/// <summary>
			/// Every typed property reads and writes through the base class by the name in
			/// ColumnNames, not by the property name. Id therefore reaches the "id" column.
			/// </summary>
			public virtual int Id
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
		
			public virtual string TableName
			{
				get
				{
					return base.Getstring(ColumnNames.TableName);
				}
				
				set
				{
					base.Setstring(ColumnNames.TableName, value);
				}
			}
		
			public virtual string FieldName
			{
				get
				{
					return base.Getstring(ColumnNames.FieldName);
				}
				
				set
				{
					base.Setstring(ColumnNames.FieldName, value);
				}
			}
		
			public virtual string FieldHelp
			{
				get
				{
					return base.Getstring(ColumnNames.FieldHelp);
				}
				
				set
				{
					base.Setstring(ColumnNames.FieldHelp, value);
				}
			}
		
			public virtual string FieldLabel
			{
				get
				{
					return base.Getstring(ColumnNames.FieldLabel);
				}
				
				set
				{
					base.Setstring(ColumnNames.FieldLabel, value);
				}
			}
		
			public virtual string RecordType
			{
				get
				{
					return base.Getstring(ColumnNames.RecordType);
				}
				
				set
				{
					base.Setstring(ColumnNames.RecordType, value);
				}
			}
		
			public virtual string Language
			{
				get
				{
					return base.Getstring(ColumnNames.Language);
				}
				
				set
				{
					base.Setstring(ColumnNames.Language, value);
				}
			}
		
			public virtual string TranslatedLabel
			{
				get
				{
					return base.Getstring(ColumnNames.TranslatedLabel);
				}
				
				set
				{
					base.Setstring(ColumnNames.TranslatedLabel, value);
				}
			}
		
			public virtual string TranslatedHelp
			{
				get
				{
					return base.Getstring(ColumnNames.TranslatedHelp);
				}
				
				set
				{
					base.Setstring(ColumnNames.TranslatedHelp, value);
				}
			}
		
			public virtual string Fmt_memo
			{
				get
				{
					return base.Getstring(ColumnNames.Fmt_memo);
				}
				
				set
				{
					base.Setstring(ColumnNames.Fmt_memo, value);
				}
			}
		
		#endregion
		
		#region String Properties
		
			/// <summary>
			/// Null and empty text map onto each other. A database null reads as string.Empty, and
			/// assigning string.Empty stores a null. Any other text goes through the base string
			/// conversion and is then assigned through the typed Id property.
			/// </summary>
			public virtual string s_Id
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.Id))
						return string.Empty;
					else
						return base.GetintAsString(ColumnNames.Id);
				}
				
				set
				{
					// The test is an exact equality check with string.Empty. A null value is
					// therefore not caught here and falls through to the conversion branch.
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.Id);
					else
						this.Id = base.SetintAsString(ColumnNames.Id, value);
				}
			}
		
			/// <summary>
			/// The string columns follow the same rule as s_Id. Empty text clears the column to
			/// null, and a null column reads back as string.Empty, so a stored empty string cannot
			/// be told apart from a null.
			/// </summary>
			public virtual string s_Directory
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.Directory))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Directory);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.Directory);
					else
						this.Directory = base.SetstringAsString(ColumnNames.Directory, value);
				}
			}
		
			public virtual string s_TableName
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.TableName))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.TableName);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.TableName);
					else
						this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
				}
			}
		
			public virtual string s_FieldName
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.FieldName))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.FieldName);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.FieldName);
					else
						this.FieldName = base.SetstringAsString(ColumnNames.FieldName, value);
				}
			}
		
			public virtual string s_FieldHelp
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.FieldHelp))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.FieldHelp);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.FieldHelp);
					else
						this.FieldHelp = base.SetstringAsString(ColumnNames.FieldHelp, value);
				}
			}
		
			public virtual string s_FieldLabel
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.FieldLabel))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.FieldLabel);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.FieldLabel);
					else
						this.FieldLabel = base.SetstringAsString(ColumnNames.FieldLabel, value);
				}
			}
		
			public virtual string s_RecordType
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.RecordType))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.RecordType);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.RecordType);
					else
						this.RecordType = base.SetstringAsString(ColumnNames.RecordType, value);
				}
			}
		
			public virtual string s_Language
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.Language))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Language);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.Language);
					else
						this.Language = base.SetstringAsString(ColumnNames.Language, value);
				}
			}
		
			public virtual string s_TranslatedLabel
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.TranslatedLabel))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.TranslatedLabel);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.TranslatedLabel);
					else
						this.TranslatedLabel = base.SetstringAsString(ColumnNames.TranslatedLabel, value);
				}
			}
		
			public virtual string s_TranslatedHelp
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.TranslatedHelp))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.TranslatedHelp);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.TranslatedHelp);
					else
						this.TranslatedHelp = base.SetstringAsString(ColumnNames.TranslatedHelp, value);
				}
			}
		
			public virtual string s_Fmt_memo
			{
				get
				{
					if (this.IsColumnNull(ColumnNames.Fmt_memo))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Fmt_memo);
				}
				
				set
				{
					if (string.Empty == value)
						this.SetColumnNull(ColumnNames.Fmt_memo);
					else
						this.Fmt_memo = base.SetstringAsString(ColumnNames.Fmt_memo, value);
				}
			}
		

		#endregion
		
		#region Where Clause
        /// <summary>
        /// Collects the filter conditions for the entity it was built with. Every WhereParameter it
        /// creates is added to that entity's Query at once.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is kept so that each new WhereParameter can be added to entity.Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// This getter builds one TearOffWhereParameter on first use and shares it among all
			/// the cached properties of this clause.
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
			/// Unlike the cached properties of WhereClause, every property read here creates a new
			/// WhereParameter and adds it to the query. Two reads of TearOff.Id, for example, give
			/// two separate conditions on the id column, such as the two ends of a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Id
				{
					get
					{
						// The column name and a new @Id SqlParameter are paired, so the condition
						// filters on the "id" column with a parameter of type Int.
						WhereParameter where = new WhereParameter(ColumnNames.Id, _TranslateFieldHelp.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Directory
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Directory, _TranslateFieldHelp.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TableName, _TranslateFieldHelp.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter FieldName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FieldName, _TranslateFieldHelp.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter FieldHelp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FieldHelp, _TranslateFieldHelp.Parameters.FieldHelp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter FieldLabel
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FieldLabel, _TranslateFieldHelp.Parameters.FieldLabel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter RecordType
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RecordType, _TranslateFieldHelp.Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Language, _TranslateFieldHelp.Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter TranslatedLabel
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TranslatedLabel, _TranslateFieldHelp.Parameters.TranslatedLabel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter TranslatedHelp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TranslatedHelp, _TranslateFieldHelp.Parameters.TranslatedHelp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
			
				public WhereParameter Fmt_memo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fmt_memo, _TranslateFieldHelp.Parameters.Fmt_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					} 
				}
				
				/// <summary>
				/// This back reference reaches the clause's private _entity field, which the nested
				/// class can access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read adds a condition through TearOff, and later reads return that same
			/// object without adding another. Repeated use of Where.Id therefore changes one
			/// condition instead of stacking new ones.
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

			public WhereParameter TableName
			{
				get 
				{
					if(_TableName_W == null)
	        		{
	        			_TableName_W = TearOff.TableName;
					}
					return _TableName_W;
				}
			} 

			public WhereParameter FieldName
			{
				get 
				{
					if(_FieldName_W == null)
	        		{
	        			_FieldName_W = TearOff.FieldName;
					}
					return _FieldName_W;
				}
			} 

			public WhereParameter FieldHelp
			{
				get 
				{
					if(_FieldHelp_W == null)
	        		{
	        			_FieldHelp_W = TearOff.FieldHelp;
					}
					return _FieldHelp_W;
				}
			} 

			public WhereParameter FieldLabel
			{
				get 
				{
					if(_FieldLabel_W == null)
	        		{
	        			_FieldLabel_W = TearOff.FieldLabel;
					}
					return _FieldLabel_W;
				}
			} 

			public WhereParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
	        		{
	        			_RecordType_W = TearOff.RecordType;
					}
					return _RecordType_W;
				}
			} 

			public WhereParameter Language
			{
				get 
				{
					if(_Language_W == null)
	        		{
	        			_Language_W = TearOff.Language;
					}
					return _Language_W;
				}
			} 

			public WhereParameter TranslatedLabel
			{
				get 
				{
					if(_TranslatedLabel_W == null)
	        		{
	        			_TranslatedLabel_W = TearOff.TranslatedLabel;
					}
					return _TranslatedLabel_W;
				}
			} 

			public WhereParameter TranslatedHelp
			{
				get 
				{
					if(_TranslatedHelp_W == null)
	        		{
	        			_TranslatedHelp_W = TearOff.TranslatedHelp;
					}
					return _TranslatedHelp_W;
				}
			} 

			public WhereParameter Fmt_memo
			{
				get 
				{
					if(_Fmt_memo_W == null)
	        		{
	        			_Fmt_memo_W = TearOff.Fmt_memo;
					}
					return _Fmt_memo_W;
				}
			} 

			/// <summary>
			/// Clearing the caches and flushing the query's where parameters are done together. If
			/// only the query were flushed, the cached properties would keep returning parameters
			/// that are no longer part of the query, and changes to them would have no effect.
			/// </summary>
			public void WhereClauseReset()
			{
			    _Id_W = null;
			    _Directory_W = null;
			    _TableName_W = null;
			    _FieldName_W = null;
			    _FieldHelp_W = null;
			    _FieldLabel_W = null;
			    _RecordType_W = null;
			    _Language_W = null;
			    _TranslatedLabel_W = null;
			    _TranslatedHelp_W = null;
			    _Fmt_memo_W = null;
				this._entity.Query.FlushWhereParameters();
			}

            /// <summary>
            /// This is the entity whose Query collects the where parameters. It is the same object
            /// that owns this clause through Where.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Each of the following fields caches the WhereParameter of one column. Null means no
            /// cached condition exists yet, or WhereClauseReset has cleared it.
            /// </summary>
            private WhereParameter _Id_W = null;
            private WhereParameter _Directory_W = null;
            private WhereParameter _TableName_W = null;
            private WhereParameter _FieldName_W = null;
            private WhereParameter _FieldHelp_W = null;
            private WhereParameter _FieldLabel_W = null;
            private WhereParameter _RecordType_W = null;
            private WhereParameter _Language_W = null;
            private WhereParameter _TranslatedLabel_W = null;
            private WhereParameter _TranslatedHelp_W = null;
            private WhereParameter _Fmt_memo_W = null;

			private TearOffWhereParameter _tearOff = null;
		};

		/// <summary>
		/// The clause is created on first read and kept until FlushData sets the field back to
		/// null.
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
		
		#region IBindings Implementation
	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TranslateFieldHelpInsert]";
	        CreateParameters(cmd);	        
	        // Parameters.Id is read here only for its name "@Id". The new SqlParameter it builds
	        // is discarded, and the one already added by CreateParameters is the one changed.
	        SqlParameter param = cmd.Parameters[_TranslateFieldHelp.Parameters.Id.ParameterName];
	        param.Direction = ParameterDirection.Output;            
	        return cmd;
		}
		
		/// <summary>
		/// The update sends all eleven columns, id included, with their current row values. The id
		/// parameter stays input-only, so the procedure identifies the row by its current id.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
	        SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TranslateFieldHelpUpdate]";
            CreateParameters(cmd);	  
	        return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
		    SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TranslateFieldHelpDelete]";	        
	        SqlParameter param;
		    
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // The current version of the id is bound here. The update command uses the same
            // version.
            param.SourceVersion = DataRowVersion.Current;   
            return cmd;
		}		
		
		/// <summary>
		/// Adds one parameter per column, in the same order as the properties, and binds each to
		/// its column through SourceColumn with the current row value. The command is changed in
		/// place, and the returned reference is the same object.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter param;
		
            // The id parameter is added first, and GetInsertCommand later looks it up by name to
            // turn it into an output parameter.
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.Directory);
            param.SourceColumn = ColumnNames.Directory;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.TableName);
            param.SourceColumn = ColumnNames.TableName;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.FieldName);
            param.SourceColumn = ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.FieldHelp);
            param.SourceColumn = ColumnNames.FieldHelp;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.FieldLabel);
            param.SourceColumn = ColumnNames.FieldLabel;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.RecordType);
            param.SourceColumn = ColumnNames.RecordType;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.Language);
            param.SourceColumn = ColumnNames.Language;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.TranslatedLabel);
            param.SourceColumn = ColumnNames.TranslatedLabel;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.TranslatedHelp);
            param.SourceColumn = ColumnNames.TranslatedHelp;
            param.SourceVersion = DataRowVersion.Current;
			
            // The memo is the last of the eleven parameters. Adding a new column needs a matching
            // entry here, in Parameters and in ColumnNames, or inserts and updates will not send
            // it.
            param = cmd.Parameters.Add(_TranslateFieldHelp.Parameters.Fmt_memo);
            param.SourceColumn = ColumnNames.Fmt_memo;
            param.SourceVersion = DataRowVersion.Current;
			
		    return cmd;
		}
		
		#endregion
	}
}
