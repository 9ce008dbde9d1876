/*
 * Maps rows of the UTF2MARC table onto a typed entity built on the dOOdads SqlClientEntity base,
 * with every load and save going through stored procedures whose names carry the
 * SchemaStoredProcedure prefix. Typed properties read and write row columns by the names in
 * ColumnNames, and the s_ properties wrap them as text, with an empty string standing for a
 * database null. GetInsertCommand, GetUpdateCommand and GetDeleteCommand build commands whose
 * parameters come from the Parameters factory and are bound to row columns through SourceColumn.
 * The nested WhereClause registers filter parameters on the entity's Query, and the two name maps
 * convert between column and property names in either direction, ignoring case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract class _UTF2MARC : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName both name the UTF2MARC table, and they are set here so every
		/// instance targets it before any load or query runs.
		/// </summary>
		public _UTF2MARC()
		{
			this.QuerySource = "UTF2MARC";
			this.MappingName = "UTF2MARC";
		}
	
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached WhereClause before the base clears its data, so the next read of Where
		/// builds a new clause with empty per-column caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Passes a null parameter list because the load-all procedure is called with no arguments.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("["+this.SchemaStoredProcedure+"proc_UTF2MARCLoadAll]", parameters);
		}
		

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();

			parameters.Add(_UTF2MARC.Parameters.Id, Id);
	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UTF2MARCLoadByPrimaryKey]", parameters);
		}

		public virtual string MARCSequence
		{
			get	{ return base.Getstring(_UTF2MARC.ColumnNames.MARCSequence); }
			set	{ base.Setstring(_UTF2MARC.ColumnNames.MARCSequence, value); }
		}
		
		public virtual string UnicodeSequence
		{
			get	{ return base.Getstring(_UTF2MARC.ColumnNames.UnicodeSequence); }
			set	{ base.Setstring(_UTF2MARC.ColumnNames.UnicodeSequence, value); }
		}
		
		public virtual string Seq1
		{
			get	{ return base.Getstring(_UTF2MARC.ColumnNames.Seq1); }
			set	{ base.Setstring(_UTF2MARC.ColumnNames.Seq1, value); }
		}
		
		public virtual string Seq2
		{
			get	{ return base.Getstring(_UTF2MARC.ColumnNames.Seq2); }
			set	{ base.Setstring(_UTF2MARC.ColumnNames.Seq2, value); }
		}
		
		public virtual int Id
		{
			get	{ return base.Getint(_UTF2MARC.ColumnNames.Id); }
			set	{ base.Setint(_UTF2MARC.ColumnNames.Id, value); }
		}
		
		/// <summary>
		/// Text form of MARCSequence. Reading a null column gives an empty string rather than null,
		/// and assigning an empty string writes a database null instead of an empty value. Any
		/// other text is converted by the base and then stored through the typed property. The
		/// other s_ properties follow the same pattern.
		/// </summary>
		public virtual string s_MARCSequence
		{
			get	{ return this.IsColumnNull(_UTF2MARC.ColumnNames.MARCSequence) ? string.Empty : base.GetstringAsString(_UTF2MARC.ColumnNames.MARCSequence); }
			set	{ if(string.Empty == value) this.SetColumnNull(_UTF2MARC.ColumnNames.MARCSequence); else this.MARCSequence = base.SetstringAsString(_UTF2MARC.ColumnNames.MARCSequence, value); }
		}
		
		public virtual string s_UnicodeSequence
		{
			get	{ return this.IsColumnNull(_UTF2MARC.ColumnNames.UnicodeSequence) ? string.Empty : base.GetstringAsString(_UTF2MARC.ColumnNames.UnicodeSequence); }
			set	{ if(string.Empty == value) this.SetColumnNull(_UTF2MARC.ColumnNames.UnicodeSequence); else this.UnicodeSequence = base.SetstringAsString(_UTF2MARC.ColumnNames.UnicodeSequence, value); }
		}
		
		public virtual string s_Seq1
		{
			get	{ return this.IsColumnNull(_UTF2MARC.ColumnNames.Seq1) ? string.Empty : base.GetstringAsString(_UTF2MARC.ColumnNames.Seq1); }
			set	{ if(string.Empty == value) this.SetColumnNull(_UTF2MARC.ColumnNames.Seq1); else this.Seq1 = base.SetstringAsString(_UTF2MARC.ColumnNames.Seq1, value); }
		}
		
		public virtual string s_Seq2
		{
			get	{ return this.IsColumnNull(_UTF2MARC.ColumnNames.Seq2) ? string.Empty : base.GetstringAsString(_UTF2MARC.ColumnNames.Seq2); }
			set	{ if(string.Empty == value) this.SetColumnNull(_UTF2MARC.ColumnNames.Seq2); else this.Seq2 = base.SetstringAsString(_UTF2MARC.ColumnNames.Seq2, value); }
		}
		
		/// <summary>
		/// Same pattern for the integer key: assigning "42" sets Id from the base's text-to-int
		/// conversion, while assigning "" makes the id column null.
		/// </summary>
		public virtual string s_Id
		{
			get	{ return this.IsColumnNull(_UTF2MARC.ColumnNames.Id) ? string.Empty : base.GetintAsString(_UTF2MARC.ColumnNames.Id); }
			set	{ if(string.Empty == value) this.SetColumnNull(_UTF2MARC.ColumnNames.Id); else this.Id = base.SetintAsString(_UTF2MARC.ColumnNames.Id, value); }
		}
		
		/// <summary>
		/// Created on first access and kept until FlushData clears it, so the parameters cached
		/// inside the clause persist across calls.
		/// </summary>
		public _UTF2MARC.WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new _UTF2MARC.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
	
		/// <summary>
		/// Delegates to the lowercase-keyed map in ColumnNames, so "UNICODESEQUENCE" and
		/// "unicodeSequence" both give "UnicodeSequence".
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _UTF2MARC.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _UTF2MARC.PropertyNames.ToColumnName(propertyName);
		}
	
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UTF2MARCInsert]";

			CreateParameters(cmd);
						
			SqlParameter p;
			// Parameters.Id builds a throwaway instance here only to supply the name "@Id". The
			// lookup returns the parameter that CreateParameters already added.
			p = cmd.Parameters[_UTF2MARC.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;			
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UTF2MARCUpdate]";

			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UTF2MARCDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to the row's current value through SourceColumn, whose strings
		/// equal the ColumnNames constants. It returns the same command it was given, with
		/// parameters added in the order MARCSequence, UnicodeSequence, Seq1, Seq2, Id.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.MARCSequence);
			p.SourceColumn = "MARCSequence";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.UnicodeSequence);
			p.SourceColumn = "unicodeSequence";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.Seq1);
			p.SourceColumn = "seq1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.Seq2);
			p.SourceColumn = "seq2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UTF2MARC.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Each getter builds a new SqlParameter on every access, so callers always get an instance
		/// not yet owned by any command; ADO.NET refuses to add one parameter to two collections.
		/// The types and sizes set here, such as NVarChar(50) for the sequences and Char(1) for
		/// Seq1 and Seq2, are what the procedures receive.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter MARCSequence
			{
				get
				{
					return new SqlParameter("@MARCSequence", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter UnicodeSequence
			{
				get
				{
					return new SqlParameter("@UnicodeSequence", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Seq1
			{
				get
				{
					return new SqlParameter("@Seq1", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Seq2
			{
				get
				{
					return new SqlParameter("@Seq2", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
		}
		
		/// <summary>
		/// Column names as they appear in the row. Casing differs between columns ("MARCSequence"
		/// and "unicodeSequence"), which is why the lookup below compares in lower case.
		/// </summary>
		public class ColumnNames
		{ 
            public const string MARCSequence = "MARCSequence";
            public const string UnicodeSequence = "unicodeSequence";
            public const string Seq1 = "seq1";
            public const string Seq2 = "seq2";
            public const string Id = "id";

			/// <summary>
			/// Builds the map once, on the first call, keyed by lowercased column name. Lookups
			/// lowercase the argument, so matching ignores case. An unknown name returns null from
			/// the Hashtable, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
						ht[MARCSequence.ToLower()] = _UTF2MARC.PropertyNames.MARCSequence;
						ht[UnicodeSequence.ToLower()] = _UTF2MARC.PropertyNames.UnicodeSequence;
						ht[Seq1.ToLower()] = _UTF2MARC.PropertyNames.Seq1;
						ht[Seq2.ToLower()] = _UTF2MARC.PropertyNames.Seq2;
						ht[Id.ToLower()] = _UTF2MARC.PropertyNames.Id;

				}
				return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		
		public class PropertyNames
		{ 
            public const string MARCSequence = "MARCSequence";
            public const string UnicodeSequence = "UnicodeSequence";
            public const string Seq1 = "Seq1";
            public const string Seq2 = "Seq2";
            public const string Id = "Id";

			/// <summary>
			/// Mirror of ToPropertyName: "SEQ1" lowercases to "seq1" and returns the column name
			/// "seq1", while unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
						ht[MARCSequence.ToLower()] = _UTF2MARC.ColumnNames.MARCSequence;
						ht[UnicodeSequence.ToLower()] = _UTF2MARC.ColumnNames.UnicodeSequence;
						ht[Seq1.ToLower()] = _UTF2MARC.ColumnNames.Seq1;
						ht[Seq2.ToLower()] = _UTF2MARC.ColumnNames.Seq2;
						ht[Id.ToLower()] = _UTF2MARC.ColumnNames.Id;

				}
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		
		/// <summary>
		/// Names of the s_ text properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string MARCSequence = "s_MARCSequence";
            public const string UnicodeSequence = "s_UnicodeSequence";
            public const string Seq1 = "s_Seq1";
            public const string Seq2 = "s_Seq2";
            public const string Id = "s_Id";
		}
		
		/// <summary>
		/// Holds one cached filter parameter per column for the owning entity. Each parameter is
		/// created through TearOff and registered with the entity's Query at that moment.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily and then reused. Unlike the cached properties below, each of its
			/// getters makes and registers a new parameter, so two reads add two conditions on the
			/// same column.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter MARCSequence
				{
					get
					{
						// Reading this property adds a new condition to the entity's query as a
						// side effect.
						WhereParameter where = new WhereParameter(_UTF2MARC.ColumnNames.MARCSequence, _UTF2MARC.Parameters.MARCSequence);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UnicodeSequence
				{
					get
					{
						WhereParameter where = new WhereParameter(_UTF2MARC.ColumnNames.UnicodeSequence, _UTF2MARC.Parameters.UnicodeSequence);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Seq1
				{
					get
					{
						WhereParameter where = new WhereParameter(_UTF2MARC.ColumnNames.Seq1, _UTF2MARC.Parameters.Seq1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Seq2
				{
					get
					{
						WhereParameter where = new WhereParameter(_UTF2MARC.ColumnNames.Seq2, _UTF2MARC.Parameters.Seq2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_UTF2MARC.ColumnNames.Id, _UTF2MARC.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read creates and registers the parameter, and later reads return the same
			/// one, so Where.MARCSequence can be used repeatedly without adding duplicate
			/// conditions.
			/// </summary>
			public WhereParameter MARCSequence
			{ 
				get 
				{
					if(_MARCSequence_W == null)
					{
						_MARCSequence_W = TearOff.MARCSequence;
					}
					return _MARCSequence_W;
				}
			}
			
			public WhereParameter UnicodeSequence
			{ 
				get 
				{
					if(_UnicodeSequence_W == null)
					{
						_UnicodeSequence_W = TearOff.UnicodeSequence;
					}
					return _UnicodeSequence_W;
				}
			}
			
			public WhereParameter Seq1
			{ 
				get 
				{
					if(_Seq1_W == null)
					{
						_Seq1_W = TearOff.Seq1;
					}
					return _Seq1_W;
				}
			}
			
			public WhereParameter Seq2
			{ 
				get 
				{
					if(_Seq2_W == null)
					{
						_Seq2_W = TearOff.Seq2;
					}
					return _Seq2_W;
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
			/// Clears the cached parameters and then flushes those registered on the query, so the
			/// next read of a column property registers a fresh condition. If the caches were not
			/// cleared, later reads would return parameters that are no longer on the query.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_MARCSequence_W = null;
				
				_UnicodeSequence_W = null;
				
				_Seq1_W = null;
				
				_Seq2_W = null;
				
				_Id_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

			
			private WhereParameter _MARCSequence_W = null;
			private WhereParameter _UnicodeSequence_W = null;
			private WhereParameter _Seq1_W = null;
			private WhereParameter _Seq2_W = null;
			private WhereParameter _Id_W = null;
		}

		private WhereClause _whereClause = null;
	}
}
