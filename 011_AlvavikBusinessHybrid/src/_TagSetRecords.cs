/*
 * Maps rows of the TagSetRecords table onto a dOOdads SqlClientEntity, with typed int properties
 * and string variants that read and write the current row through the base getters and setters.
 * Loading runs named stored procedures whose names are built from SchemaStoredProcedure. Saving
 * uses insert, update and delete commands whose parameters are bound to columns through
 * SourceColumn, so ADO.NET fills them from each row. A lazily created WhereClause adds
 * WhereParameter objects to the entity's Query, and FlushData discards it. Nested helper classes
 * translate between column and property names case-insensitively.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid
{
	public abstract class _TagSetRecords : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _TagSetRecords()
		{
			this.QuerySource = "TagSetRecords";
			this.MappingName = "TagSetRecords";
		}	

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Nulling the clause makes the Where property build a new WhereClause on its next
			// access, so WhereParameter objects cached before the flush are not handed out again.
			this._whereClause = null;
			base.FlushData();
		}		
	
		#region ALLLoad

		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// No arguments are sent; the bracket pair wraps the schema prefix and the procedure
			// name together, so a prefix of "dbo." gives "[dbo.proc_TagSetRecordsLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TagSetRecordsLoadAll]", parameters);
		}
			


		#endregion
		
		#region PrimaryKey

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
		
			// Parameters.Id builds a fresh @Id SqlParameter, used here as the key for the value
			// passed to the load procedure.
			parameters.Add(_TagSetRecords.Parameters.Id, Id);
		
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TagSetRecordsLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#endregion

		#region Properties	
	
		#region Id

		virtual public int Id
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
		#endregion	
		
		#region TagSetsID

		virtual public int TagSetsID
		{
			get
			{
				return base.Getint(ColumnNames.TagSetsID);
			}
			
			set
			{
                base.Setint(ColumnNames.TagSetsID, value);
			}
		}
		#endregion	
		
		#region Reckey

		virtual public int Reckey
		{
			get
			{
				return base.Getint(ColumnNames.Reckey);
			}
			
			set
			{
                base.Setint(ColumnNames.Reckey, value);
			}
		}
		#endregion	
		
		#region Rank

		virtual public int Rank
		{
			get
			{
				return base.Getint(ColumnNames.Rank);
			}
			
			set
			{
                base.Setint(ColumnNames.Rank, value);
			}
		}
		#endregion	
		
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string. Writing an empty string sets the column to null,
		/// while any other text goes through SetintAsString. A null value is not equal to
		/// string.Empty, so it takes the conversion branch rather than the null branch.
		/// </summary>
		virtual public System.String s_Id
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
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string rules as s_Id, applied to the TagSetsID column.
		/// </summary>
		virtual public System.String s_TagSetsID
		{
			get									
			{
				if (this.IsColumnNull(ColumnNames.TagSetsID))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.TagSetsID);
			}
			
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.TagSetsID);
				else
					this.TagSetsID = base.SetintAsString(ColumnNames.TagSetsID, value);
			}
		}
		
		virtual public System.String s_Reckey
		{
			get									
			{
				if (this.IsColumnNull(ColumnNames.Reckey))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.Reckey);
			}
			
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Reckey);
				else
					this.Reckey = base.SetintAsString(ColumnNames.Reckey, value);
			}
		}
		
		virtual public System.String s_Rank
		{
			get									
			{
				if (this.IsColumnNull(ColumnNames.Rank))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.Rank);
			}
			
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Rank);
				else
					this.Rank = base.SetintAsString(ColumnNames.Rank, value);
			}
		}
		

		#endregion	

		#endregion

		
		#region Where Clause
		/// <summary>
		/// Each column property caches one WhereParameter on first access, so reading Where.Id
		/// twice returns the same object and registers it with the query only once.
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
			/// Unlike the cached properties on WhereClause, every read of a property here creates
			/// and registers a new WhereParameter, so one column can carry two separate conditions.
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
						WhereParameter wp = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration happens inside the getter, so merely reading this property
						// adds a condition to the entity's query.
						this._clause._entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
		
				public WhereParameter TagSetsID
				{
					get
					{
						WhereParameter wp = new WhereParameter(ColumnNames.TagSetsID, Parameters.TagSetsID);
						this._clause._entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
		
				public WhereParameter Reckey
				{
					get
					{
						WhereParameter wp = new WhereParameter(ColumnNames.Reckey, Parameters.Reckey);
						this._clause._entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
		
				public WhereParameter Rank
				{
					get
					{
						WhereParameter wp = new WhereParameter(ColumnNames.Rank, Parameters.Rank);
						this._clause._entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		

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
		
			public WhereParameter TagSetsID
			{
				get 
				{
					if(_TagSetsID_W == null)
					{
						_TagSetsID_W = TearOff.TagSetsID;
					}
					return _TagSetsID_W;
				}
			}
		
			public WhereParameter Reckey
			{
				get 
				{
					if(_Reckey_W == null)
					{
						_Reckey_W = TearOff.Reckey;
					}
					return _Reckey_W;
				}
			}
		
			public WhereParameter Rank
			{
				get 
				{
					if(_Rank_W == null)
					{
						_Rank_W = TearOff.Rank;
					}
					return _Rank_W;
				}
			}
			
			/// <summary>
			/// Both the cached parameters and the query's list are cleared. Clearing only the query
			/// would leave Where.Id returning a parameter that is no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Id_W = null;
			
				_TagSetsID_W = null;
			
				_Reckey_W = null;
			
				_Rank_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}
						
			private WhereParameter _Id_W = null;
			private WhereParameter _TagSetsID_W = null;
			private WhereParameter _Reckey_W = null;
			private WhereParameter _Rank_W = null;

			/// <summary>
			/// This is typed as BusinessEntity, so only members reachable through that type, such
			/// as Query, are used here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created on first use; FlushData resets it to null.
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
        

		#region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Delegates to the static lookup table in ColumnNames; an unknown name yields null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _TagSetRecords.ColumnNames.ToPropertyName(columnName);
        }

        public string PropertyNameToColumnName(string propertyName)
        {
            return _TagSetRecords.PropertyNames.ToColumnName(propertyName);
        }
		#endregion
        
        #region String Property Names

        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string TagSetsID = "s_TagSetsID";
            public const string Reckey = "s_Reckey";
            public const string Rank = "s_Rank";
        }
        #endregion

        #region Column Property Names

        public class ColumnNames
        {
            public const string Id = "id";
            public const string TagSetsID = "TagSetsID";
            public const string Reckey = "Reckey";
            public const string Rank = "Rank";	

			/// <summary>
			/// The table is built on the first call and keyed by lowercased column name. For
			/// example, "ID" lowers to "id" and maps to "Id", because the column name and the
			/// property name differ only in case. A name that is not in the table returns null from
			/// the Hashtable indexer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = (string)"Id";
					ht[TagSetsID.ToLower()] = (string)TagSetsID;
					ht[Reckey.ToLower()] = (string)Reckey;
					ht[Rank.ToLower()] = (string)Rank;					
				}
				return (string)ht[columnName.ToLower()];
			}

			static private System.Collections.Hashtable ht = null;			 
         }
        #endregion	
  
        #region Property Names

        public class PropertyNames
        {
            public const string Id = "Id";
            public const string TagSetsID = "TagSetsID";
            public const string Reckey = "Reckey";
            public const string Rank = "Rank";

			/// <summary>
			/// This is the reverse of ToPropertyName: "Id" lowers to "id" and maps to the column
			/// name "id", and the other three names map to themselves.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = (string)ColumnNames.Id;
					ht[TagSetsID.ToLower()] = (string)TagSetsID;
					ht[Reckey.ToLower()] = (string)Reckey;
					ht[Rank.ToLower()] = (string)Rank;					
				}
				return (string)ht[propertyName.ToLower()];
			}
			
            static private System.Collections.Hashtable ht = null;			 
         }
		#endregion	

		#region SqlParameters

		/// <summary>
		/// Each getter returns a new SqlParameter with size 0, so a parameter instance is never
		/// shared between two commands or parameter lists.
		/// </summary>
		public class Parameters
		{			
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
	
			public static SqlParameter TagSetsID
			{
				get
				{
					return new SqlParameter("@TagSetsID", SqlDbType.Int, 0);
				}
			}
	
			public static SqlParameter Reckey
			{
				get
				{
					return new SqlParameter("@Reckey", SqlDbType.Int, 0);
				}
			}
	
			public static SqlParameter Rank
			{
				get
				{
					return new SqlParameter("@Rank", SqlDbType.Int, 0);
				}
			}
		}
		#endregion
		
		#region Save, Insert, Update, Delete
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TagSetRecordsInsert]";
			CreateParameters(cmd);

			SqlParameter p;
			// CreateParameters has already added @Id as an input. It is found again by name and
			// switched to Output, so the value the insert procedure sets is written back into the
			// row's id column through its SourceColumn.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TagSetRecordsUpdate]";
			// The update sends all four columns as input parameters taken from the current row
			// version.
			CreateParameters(cmd);

			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TagSetRecordsDelete]";

			SqlParameter p;
			// The delete binds only @Id; the other columns are not sent.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.TagSetsID);
			p.SourceColumn = ColumnNames.TagSetsID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Reckey);
			p.SourceColumn = ColumnNames.Reckey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Rank);
			p.SourceColumn = ColumnNames.Rank;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	   #endregion	
		
}	
}
