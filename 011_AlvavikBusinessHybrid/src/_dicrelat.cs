/*
 * Maps rows of the dicrelat table onto a SqlClientEntity. The table's key is made of three
 * columns: term1, term2 and relation. Typed and s_ string properties address lower-case column
 * names through capitalized property names. Loading, insert, update and delete all run stored
 * procedures built from the SchemaStoredProcedure prefix, with parameters from the Parameters
 * factory bound to row columns. WhereClause caches one condition per column on the entity's Query,
 * and TearOff adds a new condition on every read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	///<summary>
	/// A "data-centric" business entity for the underlying db table dicrelat
	/// </summary>	
	public abstract class _dicrelat : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Constructor

		/// <summary>
		/// QuerySource and MappingName both name the dicrelat table; subclasses inherit this setup
		/// because the class is abstract.
		/// </summary>
		public _dicrelat()
		{
			this.QuerySource = "dicrelat";
			this.MappingName = "dicrelat";
		}

		#endregion

		#region LoadAll Methods

		public bool LoadAll()
		{
			// No parameters are passed, so the procedure receives no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_dicrelatLoadAll]", parameters);
		}
		#endregion
			
		#region LoadByPrimaryKey Methods

		/// <summary>
		/// All three key parts must be given. They are passed as parameters sized by Parameters:
		/// Relation is an NChar of length 1.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Term1, int Term2, string Relation)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_dicrelat.Parameters.Term1, Term1);
			parameters.Add(_dicrelat.Parameters.Term2, Term2);
			parameters.Add(_dicrelat.Parameters.Relation, Relation);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_dicrelatLoadByPrimaryKey]", parameters);
		}
		#endregion

		
		#region Properties

		/// <summary>
		/// The property names are capitalized, but Getint and Setint receive the lower-case column
		/// name. These names must stay in step with ColumnNames and the SourceColumn values.
		/// </summary>
		public virtual int Term1
		{
			get
			{ 
				return base.Getint("term1");
			}
			
			set
			{
				base.Setint("term1", value);
			}
		}
		
		public virtual int Term2
		{
			get
			{ 
				return base.Getint("term2");
			}
			
			set
			{
				base.Setint("term2", value);
			}
		}
		
		public virtual string Relation
		{
			get
			{ 
				return base.Getstring("relation");
			}
			
			set
			{
				base.Setstring("relation", value);
			}
		}
		
		public virtual string Class
		{
			get
			{ 
				return base.Getstring("class");
			}
			
			set
			{
				base.Setstring("class", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// A NULL term1 reads as an empty string, and writing an empty string stores NULL. Other
		/// text, such as "7", is converted by SetintAsString and stored through Term1. A null
		/// reference is not equal to string.Empty, so it takes the conversion path.
		/// </summary>
		public virtual string s_Term1
		{
			get
			{
				return this.IsColumnNull("term1") ? string.Empty : base.GetintAsString("term1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("term1");
				else
					this.Term1 = base.SetintAsString("term1", value);
			}
		}
		
		public virtual string s_Term2
		{
			get
			{
				return this.IsColumnNull("term2") ? string.Empty : base.GetintAsString("term2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("term2");
				else
					this.Term2 = base.SetintAsString("term2", value);
			}
		}
		
		/// <summary>
		/// Text view of relation: an empty string maps to NULL in both directions, and other text
		/// goes through SetstringAsString into Relation.
		/// </summary>
		public virtual string s_Relation
		{
			get
			{
				return this.IsColumnNull("relation") ? string.Empty : base.GetstringAsString("relation");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("relation");
				else
					this.Relation = base.SetstringAsString("relation", value);
			}
		}
		
		public virtual string s_Class
		{
			get
			{
				return this.IsColumnNull("class") ? string.Empty : base.GetstringAsString("class");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("class");
				else
					this.Class = base.SetstringAsString("class", value);
			}
		}
		
		#endregion

		#region Where Clause
        /// <summary>
        /// Holds the filter conditions for the owning entity's Query, one cached WhereParameter per
        /// column.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
				this._entity = entity;
			}
			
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
			/// Every getter adds a new condition to the Query, so two reads of Term1 add two
			/// conditions on term1.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter Term1
				{
					get
					{
						WhereParameter where = new WhereParameter("term1", _dicrelat.Parameters.Term1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Term2
				{
					get
					{
						WhereParameter where = new WhereParameter("term2", _dicrelat.Parameters.Term2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Relation
				{
					get
					{
						WhereParameter where = new WhereParameter("relation", _dicrelat.Parameters.Relation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Class
				{
					get
					{
						WhereParameter where = new WhereParameter("class", _dicrelat.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _dicrelat.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read creates the condition through TearOff and adds it to the Query; later
			/// reads return the same instance until WhereClauseReset.
			/// </summary>
			public WhereParameter Term1
			{
				get 
				{
					if(_Term1_W == null)
					{
						_Term1_W = TearOff.Term1;
					}

					return _Term1_W;
				}
			}
			
			public WhereParameter Term2
			{
				get 
				{
					if(_Term2_W == null)
					{
						_Term2_W = TearOff.Term2;
					}

					return _Term2_W;
				}
			}
			
			public WhereParameter Relation
			{
				get 
				{
					if(_Relation_W == null)
					{
						_Relation_W = TearOff.Relation;
					}

					return _Relation_W;
				}
			}
			
			public WhereParameter Class
			{
				get 
				{
					if(_Class_W == null)
					{
						_Class_W = TearOff.Class;
					}

					return _Class_W;
				}
			}
			
			/// <summary>
			/// Clears all four cached fields and then flushes every where parameter of the Query,
			/// so the cache and the Query stay in step.
			/// </summary>
			public void WhereClauseReset()
			{
				_Term1_W = null;		
				_Term2_W = null;		
				_Relation_W = null;		
				_Class_W = null;		
				this._entity.Query.FlushWhereParameters();
			}
			

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _Term1_W = null;
			private WhereParameter _Term2_W = null;
			private WhereParameter _Relation_W = null;
			private WhereParameter _Class_W = null;
		}
        #endregion

		#region Update Methods

		public override void AddNew()
		{
			base.AddNew();
		}

        /// <summary>
        /// Drops the cached clause before the base flush, so Where builds a fresh clause
        /// afterwards.
        /// </summary>
        public override void FlushData()
        {
			this._whereClause = null;
			
            base.FlushData();
        }
		#endregion
		
		#region Properties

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
		private WhereClause _whereClause;
        #endregion

		#region IBusinessEntityMappingLookups

		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region ColumnNames

		public class ColumnNames
		{
			public const string Term1 = "term1";
			public const string Term2 = "term2";
			public const string Relation = "relation";
			public const string Class = "class";

			/// <summary>
			/// Here the keys and values differ beyond case: "TERM1" lowers to "term1" and maps to
			/// the property name "Term1". An unknown name returns null, and a null argument throws
			/// at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Term1.ToLower()] = "Term1";
					ht[Term2.ToLower()] = "Term2";
					ht[Relation.ToLower()] = "Relation";
					ht[Class.ToLower()] = "Class";

				}

				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string Term1 = "Term1";
			public const string Term2 = "Term2";
			public const string Relation = "Relation";
			public const string Class = "Class";

			/// <summary>
			/// Reverse lookup: "RELATION" lowers to "relation" and returns the column name
			/// "relation". Unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Term1.ToLower()] = "term1";
					ht[Term2.ToLower()] = "term2";
					ht[Relation.ToLower()] = "relation";
					ht[Class.ToLower()] = "class";

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		public class StringPropertyNames
		{
			public const string Term1 = "s_Term1";
			public const string Term2 = "s_Term2";
			public const string Relation = "s_Relation";
			public const string Class = "s_Class";
		}
		#endregion

		#region Parameters

		/// <summary>
		/// New SqlParameter on each read, so one parameter object is never shared between commands.
		/// Relation is an NChar of length 1 and Class an NChar of length 16.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Term1
			{
				get
				{
					return new SqlParameter("@Term1", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Term2
			{
				get
				{
					return new SqlParameter("@Term2", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Relation
			{
				get
				{
					return new SqlParameter("@Relation", SqlDbType.NChar, 1);
				}
			}
			
			public static SqlParameter Class
			{
				get
				{
					return new SqlParameter("@Class", SqlDbType.NChar, 16);
				}
			}
			
		}
		#endregion

		#region SqlCommand Builder Methods (SQL Server)
		/// <summary>
		/// No output parameter is set here, because every key part comes from the row. Term1, Term2
		/// and Relation must therefore be set before saving a new row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_dicrelatInsert]";
			
			this.CreateParameters(cmd);
			

			return cmd;
		}
 
		/// <summary>
		/// Sends the current values of all four columns, key columns included, to
		/// proc_dicrelatUpdate.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_dicrelatUpdate]";
			
			this.CreateParameters(cmd);

			return cmd;		
		}
		
		/// <summary>
		/// Binds only the three key columns, the same set LoadByPrimaryKey takes; class is not
		/// needed to identify the row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_dicrelatDelete]";
		
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Term1);
			p.SourceColumn = "term1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Term2);
			p.SourceColumn = "term2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Relation);
			p.SourceColumn = "relation";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in key-first order, each bound to the row's current value
		/// through SourceColumn. The command passed in is returned, and its callers ignore the
		/// return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Term1);
			p.SourceColumn = "term1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Term2);
			p.SourceColumn = "term2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Relation);
			p.SourceColumn = "relation";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Class);
			p.SourceColumn = "class";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion	

	}
}
