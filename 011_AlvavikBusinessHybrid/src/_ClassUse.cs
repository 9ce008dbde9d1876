/*
 * An abstract data-access entity for the ClassUse table, built on SqlClientEntity, whose rows are
 * keyed by four int columns and carry one string column. Loads, inserts, updates and deletes go
 * through stored procedures whose names are built from SchemaStoredProcedure, "proc_", QuerySource
 * and a suffix. Typed and string properties read and write the current row by column name. The
 * nested WhereClause registers filter parameters on the entity's Query. The name classes translate
 * between column names and property names for the mapping interface.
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

	public abstract class _ClassUse : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource feeds every stored procedure name built below, so LoadAll calls the
		/// procedure named with prefix "proc_ClassUse" and suffix "LoadAll". MappingName is set to
		/// the same table name.
		/// </summary>
		public _ClassUse()
		{
			this.QuerySource = "ClassUse";
			this.MappingName = "ClassUse";
		}

	
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Dropping the cached WhereClause means the next read of Where builds a new one instead of
		/// handing back the old instance with its cached parameters.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll Methods

		/// <summary>
		/// A null parameter list is passed because this procedure takes no arguments. The bool
		/// result comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
								
			// The schema prefix is placed inside the single pair of brackets, so the whole
			// concatenated name is quoted as one identifier.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadAll]", parameters);
		}
		
        #endregion
             
		#region LoadByPrimaryKey

		/// <summary>
		/// The four ints together identify one row. Each Parameters getter builds a fresh
		/// SqlParameter, which becomes a ListDictionary key paired with the argument value. The
		/// keys are added in the order Term_id, Reckey, Supp_type_nbr, Word_nbr.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Term_id, int Reckey, int Supp_type_nbr, int Word_nbr)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ClassUse.Parameters.Term_id, Term_id);
			parameters.Add(_ClassUse.Parameters.Reckey, Reckey);
			parameters.Add(_ClassUse.Parameters.Supp_type_nbr, Supp_type_nbr);
			parameters.Add(_ClassUse.Parameters.Word_nbr, Word_nbr);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadByPrimaryKey]", parameters);
		}

        #endregion

		#region Properties


		/// <summary>
		/// The typed properties read and write the column of the current row through the base
		/// Getint and Setint, using the lower-case database column name.
		/// </summary>
		public virtual int Term_id
		{
			get
			{
				return base.Getint("term_id");
			}
			
			set
			{
				base.Setint("term_id", value);
			}
		}

		public virtual int Reckey
		{
			get
			{
				return base.Getint("reckey");
			}
			
			set
			{
				base.Setint("reckey", value);
			}
		}

		public virtual int Supp_type_nbr
		{
			get
			{
				return base.Getint("supp_type_nbr");
			}
			
			set
			{
				base.Setint("supp_type_nbr", value);
			}
		}

		public virtual int Word_nbr
		{
			get
			{
				return base.Getint("word_nbr");
			}
			
			set
			{
				base.Setint("word_nbr", value);
			}
		}

		/// <summary>
		/// The only non-key column. Its parameter is declared as NVarChar with size 1.
		/// </summary>
		public virtual string Word_typ
		{
			get
			{
				return base.Getstring("word_typ");
			}
			
			set
			{
				base.Setstring("word_typ", value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// The s_ properties map a null column to string.Empty and back. Any other text is
		/// converted by SetintAsString and assigned through the typed property, so an override of
		/// Term_id still runs. For example, s_Term_id = "42" sets Term_id to 42.
		/// </summary>
		public virtual string s_Term_id
		{
			get
			{
				return this.IsColumnNull("term_id") ? string.Empty : base.GetintAsString("term_id");
			}
			
			set
			{
				// Only an exact empty string takes this branch. A null value is not equal to
				// string.Empty and goes to the conversion branch.
				if ( string.Empty == value )
					this.SetColumnNull("term_id");
				else
					this.Term_id = base.SetintAsString("term_id", value);
			}
		}

		public virtual string s_Reckey
		{
			get
			{
				return this.IsColumnNull("reckey") ? string.Empty : base.GetintAsString("reckey");
			}
			
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("reckey");
				else
					this.Reckey = base.SetintAsString("reckey", value);
			}
		}

		public virtual string s_Supp_type_nbr
		{
			get
			{
				return this.IsColumnNull("supp_type_nbr") ? string.Empty : base.GetintAsString("supp_type_nbr");
			}
			
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("supp_type_nbr");
				else
					this.Supp_type_nbr = base.SetintAsString("supp_type_nbr", value);
			}
		}

		public virtual string s_Word_nbr
		{
			get
			{
				return this.IsColumnNull("word_nbr") ? string.Empty : base.GetintAsString("word_nbr");
			}
			
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("word_nbr");
				else
					this.Word_nbr = base.SetintAsString("word_nbr", value);
			}
		}

		/// <summary>
		/// The same rule applies to this string column: assigning "" always stores null, never an
		/// empty string.
		/// </summary>
		public virtual string s_Word_typ
		{
			get
			{
				return this.IsColumnNull("word_typ") ? string.Empty : base.GetstringAsString("word_typ");
			}
			
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("word_typ");
				else
					this.Word_typ = base.SetstringAsString("word_typ", value);
			}
		}

		#endregion
	
		#region Where Clause
		/// <summary>
		/// Filter builder tied to one entity. Every property returns a WhereParameter that has
		/// already been added to the entity's Query. The TearOff properties add a new one on each
		/// access, while the properties of WhereClause itself add one only on first access, until
		/// WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily, with one TearOffWhereParameter per WhereClause.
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
			/// Each getter here creates and registers a new parameter on every call. This lets one
			/// column be filtered more than once, for example both a lower and an upper bound on
			/// Reckey.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Term_id
				{
					get
					{
						// Pairs the column name with a SqlParameter that supplies the name, type
						// and size used in the query.
						WhereParameter parameter = new WhereParameter("term_id", _ClassUse.Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Reckey
				{
					get
					{
						WhereParameter parameter = new WhereParameter("reckey", _ClassUse.Parameters.Reckey);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Supp_type_nbr
				{
					get
					{
						WhereParameter parameter = new WhereParameter("supp_type_nbr", _ClassUse.Parameters.Supp_type_nbr);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Word_nbr
				{
					get
					{
						WhereParameter parameter = new WhereParameter("word_nbr", _ClassUse.Parameters.Word_nbr);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Word_typ
				{
					get
					{
						WhereParameter parameter = new WhereParameter("word_typ", _ClassUse.Parameters.Word_typ);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				private WhereClause _clause;
			}
			#endregion

            /// <summary>
            /// The first access registers a parameter through TearOff and caches it. Later accesses
            /// return the same object, so repeated Where.Term_id calls adjust one filter rather
            /// than adding new ones.
            /// </summary>
            public WhereParameter Term_id
            {
                get
                {
                    if (_Term_id_W == null)
                    {
                        _Term_id_W = TearOff.Term_id;
                    }

                    return _Term_id_W;
                }
            }

            public WhereParameter Reckey
            {
                get
                {
                    if (_Reckey_W == null)
                    {
                        _Reckey_W = TearOff.Reckey;
                    }

                    return _Reckey_W;
                }
            }

            public WhereParameter Supp_type_nbr
            {
                get
                {
                    if (_Supp_type_nbr_W == null)
                    {
                        _Supp_type_nbr_W = TearOff.Supp_type_nbr;
                    }

                    return _Supp_type_nbr_W;
                }
            }

            public WhereParameter Word_nbr
            {
                get
                {
                    if (_Word_nbr_W == null)
                    {
                        _Word_nbr_W = TearOff.Word_nbr;
                    }

                    return _Word_nbr_W;
                }
            }

            public WhereParameter Word_typ
            {
                get
                {
                    if (_Word_typ_W == null)
                    {
                        _Word_typ_W = TearOff.Word_typ;
                    }

                    return _Word_typ_W;
                }
            }

            /// <summary>
            /// Both halves are needed. Flushing Query removes the registered filters. Nulling the
            /// fields stops the cached getters from returning parameters that are no longer
            /// registered.
            /// </summary>
            public void WhereClauseReset()
            {
                _Term_id_W = null;
                _Reckey_W = null;
                _Supp_type_nbr_W = null;
                _Word_nbr_W = null;
                _Word_typ_W = null;
                this._entity.Query.FlushWhereParameters();
            }

			private WhereParameter _Term_id_W = null;
			private WhereParameter _Reckey_W = null;
			private WhereParameter _Supp_type_nbr_W = null;
			private WhereParameter _Word_nbr_W = null;
			private WhereParameter _Word_typ_W = null;

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built lazily and cleared by FlushData.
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

		#region Protected overridden function suppressions for clarity/simplicity	
		/// <summary>
		/// Insert and update share CreateParameters. That method binds all five columns, so each
		/// stored procedure must accept the same five parameter names.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Insert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Update]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete binds only the four key columns, because Word_typ is not needed to identify the
		/// row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;	
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Delete]";
			SqlParameter p;
			// SourceColumn and SourceVersion let a data adapter fill each parameter from the
			// matching column of the row being saved.
			p = cmd.Parameters.Add(_ClassUse.Parameters.Term_id);
			p.SourceColumn = "term_id";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Reckey);
			p.SourceColumn = "reckey";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Supp_type_nbr);
			p.SourceColumn = "supp_type_nbr";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Word_nbr);
			p.SourceColumn = "word_nbr";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Returns the same command it was given. The callers above ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter p;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Term_id);
			p.SourceColumn = "term_id";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Reckey);
			p.SourceColumn = "reckey";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Supp_type_nbr);
			p.SourceColumn = "supp_type_nbr";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Word_nbr);
			p.SourceColumn = "word_nbr";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClassUse.Parameters.Word_typ);
			p.SourceColumn = "word_typ";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		#endregion
																
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter, because ADO.NET lets a SqlParameter belong to
		/// only one command's parameter collection at a time. Sharing one instance between the
		/// insert, update and delete commands would throw.
		/// </summary>
		public class Parameters
		{		
			public static SqlParameter Term_id
			{
				get
				{
					return new SqlParameter("@Term_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Reckey
			{
				get
				{
					return new SqlParameter("@Reckey", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Supp_type_nbr
			{
				get
				{
					return new SqlParameter("@Supp_type_nbr", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Word_nbr
			{
				get
				{
					return new SqlParameter("@Word_nbr", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Word_typ
			{
				get
				{
					// A size of 1 limits the value to a single NVarChar character.
					return new SqlParameter("@Word_typ", SqlDbType.NVarChar, 1);
				}
			}
	
		}
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{  
            public const string Term_id = "term_id";
            public const string Reckey = "reckey";
            public const string Supp_type_nbr = "supp_type_nbr";
            public const string Word_nbr = "word_nbr";
            public const string Word_typ = "word_typ";

			/// <summary>
			/// Builds the table lazily, keyed by lower-cased column names, so lookups ignore case:
			/// "TERM_ID" returns "Term_id". An unknown name returns null, because the Hashtable
			/// indexer yields null for a missing key. A null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term_id.ToLower()] = _ClassUse.PropertyNames.Term_id;
					ht[Reckey.ToLower()] = _ClassUse.PropertyNames.Reckey;
					ht[Supp_type_nbr.ToLower()] = _ClassUse.PropertyNames.Supp_type_nbr;
					ht[Word_nbr.ToLower()] = _ClassUse.PropertyNames.Word_nbr;
					ht[Word_typ.ToLower()] = _ClassUse.PropertyNames.Word_typ;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{   
            public const string Term_id = "Term_id";
            public const string Reckey = "Reckey";
            public const string Supp_type_nbr = "Supp_type_nbr";
            public const string Word_nbr = "Word_nbr";
            public const string Word_typ = "Word_typ";

			/// <summary>
			/// Mirrors ToPropertyName in the other direction, also ignoring case: "word_typ"
			/// returns "word_typ". An unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term_id.ToLower()] = _ClassUse.ColumnNames.Term_id;
					ht[Reckey.ToLower()] = _ClassUse.ColumnNames.Reckey;
					ht[Supp_type_nbr.ToLower()] = _ClassUse.ColumnNames.Supp_type_nbr;
					ht[Word_nbr.ToLower()] = _ClassUse.ColumnNames.Word_nbr;
					ht[Word_typ.ToLower()] = _ClassUse.ColumnNames.Word_typ;

				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties. No lookup method is provided for them.
		/// </summary>
		public class StringPropertyNames
		{   
            public const string Term_id = "s_Term_id";
            public const string Reckey = "s_Reckey";
            public const string Supp_type_nbr = "s_Supp_type_nbr";
            public const string Word_nbr = "s_Word_nbr";
            public const string Word_typ = "s_Word_typ";
		}
		#endregion

        #region IBusinessEntityMappingLookups Members
        /// <summary>
        /// The interface members delegate to the static lookups, so they share the same
        /// case-insensitive, null-on-miss behaviour.
        /// </summary>
        public String ColumnNameToPropertyName(String columnName) { return ColumnNames.ToPropertyName(columnName); }
        public String PropertyNameToColumnName(String propertyName) { return PropertyNames.ToColumnName(propertyName); }
        #endregion
    }
}
