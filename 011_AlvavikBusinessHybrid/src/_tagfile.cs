/*
 * Wraps the tagfile table as a dOOdads SqlClientEntity with two string columns, Directory and
 * Tagfilename, and two decimal columns, Reckey and Score. Tagfilename and Reckey together are the
 * key for both LoadByPrimaryKey and the delete command. Loading goes through stored procedures
 * named with the SchemaStoredProcedure prefix, and saving goes through insert, update and delete
 * commands that bind SqlParameters to row columns. Query filters come from the Where property,
 * whose WhereClause adds WhereParameter objects to the entity's Query and is dropped by FlushData.
 * Database column names are lower case while property names are capitalized, and the nested
 * ColumnNames and PropertyNames classes translate between the two.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so it is used through a derived class; the mapping interface is met
	/// by ColumnNameToPropertyName and PropertyNameToColumnName.
	/// </summary>
	public abstract class _tagfile : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the lower-case table name before
		/// any other member can run.
		/// </summary>
		public _tagfile()
		{
			this.QuerySource = "tagfile";
			this.MappingName = "tagfile";
		}

        public override void AddNew()
        {
            base.AddNew();
            
        }
        
		/// <summary>
		/// The cached WhereClause is discarded before the base flush, so the next read of Where
		/// starts from a clause with no cached parameters.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		#region Load Methods

		public bool LoadAll()
		{		
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_tagfileLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(string Tagfilename, decimal Reckey)
		{		
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tagfile.Parameters.Tagfilename, Tagfilename);
			parameters.Add(_tagfile.Parameters.Reckey, Reckey);
		
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_tagfileLoadByPrimaryKey]", parameters);
		}	
	
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Directory and Tagfilename are string columns, read and written through Getstring and
		/// Setstring under their lower-case column names.
		/// </summary>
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
		public virtual string Tagfilename
		{
			get
			{
				return base.Getstring(ColumnNames.Tagfilename); 
			}
			
			set
			{ 
				base.Setstring(ColumnNames.Tagfilename, value);
			}
		}
		/// <summary>
		/// Reckey and Score are decimal columns handled by Getdecimal and Setdecimal; the s_
		/// properties below give a text view of them.
		/// </summary>
		public virtual decimal Reckey
		{
			get
			{
				return base.Getdecimal(ColumnNames.Reckey); 
			}
			
			set
			{ 
				base.Setdecimal(ColumnNames.Reckey, value);
			}
		}
		public virtual decimal Score
		{
			get
			{
				return base.Getdecimal(ColumnNames.Score); 
			}
			
			set
			{ 
				base.Setdecimal(ColumnNames.Score, value);
			}
		}

		/// <summary>
		/// An empty string and a null column stand for the same value in both directions: a null
		/// Directory reads as an empty string, and assigning an empty string nulls the column.
		/// </summary>
		public virtual string s_Directory
		{
			get
			{
				return IsColumnNull(ColumnNames.Directory) ? string.Empty : base.GetstringAsString(ColumnNames.Directory);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Directory);
				else
					this.Directory = base.SetstringAsString(ColumnNames.Directory, value);
			}
		}
		public virtual string s_Tagfilename
		{
			get
			{
				return IsColumnNull(ColumnNames.Tagfilename) ? string.Empty : base.GetstringAsString(ColumnNames.Tagfilename);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tagfilename);
				else
					this.Tagfilename = base.SetstringAsString(ColumnNames.Tagfilename, value);
			}
		}
		public virtual string s_Reckey
		{
			get
			{
				return IsColumnNull(ColumnNames.Reckey) ? string.Empty : base.GetdecimalAsString(ColumnNames.Reckey);
			}
			
			set
			{
				// Non-empty text goes through SetdecimalAsString, and the result is written
				// through the Reckey property, so it ends in the same Setdecimal call as a typed
				// assignment.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Reckey);
				else
					this.Reckey = base.SetdecimalAsString(ColumnNames.Reckey, value);
			}
		}
		public virtual string s_Score
		{
			get
			{
				return IsColumnNull(ColumnNames.Score) ? string.Empty : base.GetdecimalAsString(ColumnNames.Score);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Score);
				else
					this.Score = base.SetdecimalAsString(ColumnNames.Score, value);
			}
		}
				
		#endregion

		#region String Properties

		/// <summary>
		/// These constants name the s_ properties, in the same order as the columns.
		/// </summary>
		public class StringPropertyNames
		{
			public  const string  Directory	= "s_Directory";
			public  const string  Tagfilename	= "s_Tagfilename";
			public  const string  Reckey	= "s_Reckey";
			public  const string  Score	= "s_Score";
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// The clause is created on the first read and kept until FlushData clears the field.
		/// </summary>
		public _tagfile.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _tagfile.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		private _tagfile.WhereClause _whereClause = null;
		
		/// <summary>
		/// The clause wraps the owning entity and exposes one cached WhereParameter per column;
		/// only the first read of a column property adds that parameter to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			#region WhereParameter TearOff's
			/// <summary>
			/// Every property read here builds a new WhereParameter and adds it to the Query with
			/// no caching, so the same column can be filtered more than once; reading
			/// Where.TearOff.Score twice yields two Score parameters.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Directory
				{
					get
					{
						WhereParameter where = new WhereParameter(_tagfile.ColumnNames.Directory, _tagfile.Parameters.Directory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tagfilename
				{
					get
					{
						WhereParameter where = new WhereParameter(_tagfile.ColumnNames.Tagfilename, _tagfile.Parameters.Tagfilename);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Reckey
				{
					get
					{
						// The lower-case column name "reckey" is paired with a new @Reckey decimal
						// parameter, and the pair is added to the query before it is returned.
						WhereParameter where = new WhereParameter(_tagfile.ColumnNames.Reckey, _tagfile.Parameters.Reckey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Score
				{
					get
					{
						WhereParameter where = new WhereParameter(_tagfile.ColumnNames.Score, _tagfile.Parameters.Score);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _tagfile.WhereClause _clause;
			}
			#endregion
		
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off is created once per clause on first use and survives WhereClauseReset.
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
			public WhereParameter Tagfilename
			{
				get
				{
					// The null check means only the first read adds a Tagfilename parameter; later
					// reads return the same object.
					if(_Tagfilename_W == null)
					{
						_Tagfilename_W = TearOff.Tagfilename;
					}
					
					return _Tagfilename_W;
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
			public WhereParameter Score
			{
				get
				{
					if(_Score_W == null)
					{
						_Score_W = TearOff.Score;
					}
					
					return _Score_W;
				}
			}
		
			/// <summary>
			/// All four cached parameters are nulled, and FlushWhereParameters is then called on
			/// the entity's Query, so later reads of Directory, Tagfilename, Reckey or Score
			/// register new parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				_Directory_W = null;
				_Tagfilename_W = null;
				_Reckey_W = null;
				_Score_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			private WhereParameter _Directory_W = null;
			private WhereParameter _Tagfilename_W = null;
			private WhereParameter _Reckey_W = null;
			private WhereParameter _Score_W = null;
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;

		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
        /// Maps a ColumnName to it's Property Name in the Business Entity tagfile.
		/// </summary>
		/// <param name="columnName">the ColumnName that should be converted.</param>
		/// <returns>The converted ColumnName.</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup ignores case, and any name outside the four columns gives null.
			return ColumnNames.ToPropertyName(columnName);
		}

        /// <summary>
        /// Maps a Property Name to it's ColumnName in the Business Entity tagfile.
        /// </summary>
        /// <param name="propertyName">the ColumnName to a mapping for.</param>
        /// <returns>The converted ColumnName.</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

        #region ColumnNames
        /// <summary>
        /// Public class to Get the Column Names associated with the 
        /// table tagfile.
        /// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// Column names are all lower case, unlike the PropertyNames constants below; the two
            /// Hashtables translate between the spellings.
            /// </summary>
            public const string Directory = "directory";
            public const string Tagfilename = "tagfilename";
            public const string Reckey = "reckey";
            public const string Score = "score";

			/// <summary>
			/// The Hashtable is built on the first call and keyed by lower-cased column name; for
			/// example, "TagFileName" becomes "tagfilename" and returns "Tagfilename".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Directory.ToLower()] = _tagfile.PropertyNames.Directory;
					ht[Tagfilename.ToLower()] = _tagfile.PropertyNames.Tagfilename;
					ht[Reckey.ToLower()] = _tagfile.PropertyNames.Reckey;
					ht[Score.ToLower()] = _tagfile.PropertyNames.Score;
				}

				// A null columnName throws at ToLower, and a key that is not in the table returns
				// null.
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
        #endregion

        #region PropertyNames

        /// <summary>
        /// Public class to Get the Property Names for the
        /// table and view tagfile.
        /// </summary>
		public class PropertyNames
		{
            public const string Directory = "Directory";
            public const string Tagfilename = "Tagfilename";
            public const string Reckey = "Reckey";
            public const string Score = "Score";

			/// <summary>
			/// This is the reverse lookup, keyed by lower-cased property name: "Score" becomes
			/// "score" and maps to the column constant "score", and "Reckey" maps to "reckey".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Directory.ToLower()] = _tagfile.ColumnNames.Directory;
					ht[Tagfilename.ToLower()] = _tagfile.ColumnNames.Tagfilename;
					ht[Reckey.ToLower()] = _tagfile.ColumnNames.Reckey;
					ht[Score.ToLower()] = _tagfile.ColumnNames.Score;
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
        #endregion

        #region System.Data.IDbCommand
        /// <summary>
        /// Gets the Object's Insert Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetInsertCommand()
		{
            // The insert sends all four columns as input parameters and switches none of them to
            // output, so every value goes only from the row to the procedure.
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_tagfileInsert]";
			
            // Create the parameters
            CreateParameters(cmd);



			return cmd;
		}

        /// <summary>
        /// Gets the Object's Update Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetUpdateCommand()
		{
            // The update sends the same four parameters as the insert, all taken from the current
            // row version.
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_tagfileUpdate]";
			
            // Create the parameters
            CreateParameters(cmd);

			return cmd;
		}

        /// <summary>
        /// Gets the Object's Delete Command
        /// </summary>
        /// <returns>IDbCommand</returns>
		protected override IDbCommand GetDeleteCommand()
		{
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_tagfileDelete]";
			
            SqlParameter param;

            // The delete passes only the two key columns, Tagfilename and Reckey, bound to their
            // current row values.
            param = cmd.Parameters.Add(Parameters.Tagfilename);
            param.SourceColumn = ColumnNames.Tagfilename;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Reckey);
            param.SourceColumn = ColumnNames.Reckey;
            param.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
        /// <summary>
        /// Creates the Object's Parameters
        /// </summary>
        /// <returns>IDbCommand</returns>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Directory, Tagfilename, Reckey and Score are added in that order, each tied to its
			// lower-case column through SourceColumn with SourceVersion Current; both callers
			// ignore the returned command.
			SqlParameter param;

            param = cmd.Parameters.Add(Parameters.Directory);
            param.SourceColumn = ColumnNames.Directory;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Tagfilename);
            param.SourceColumn = ColumnNames.Tagfilename;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Reckey);
            param.SourceColumn = ColumnNames.Reckey;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Score);
            param.SourceColumn = ColumnNames.Score;
            param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
        /// <summary>
        /// The Object's Parameters
        /// </summary>
		public class Parameters
		{
			
			/// <summary>
			/// Every getter returns a new SqlParameter, since one SqlParameter instance can sit in
			/// only one parameter collection and each command built above needs its own.
			/// </summary>
			public static SqlParameter Directory
			{
				get
				{
					// Directory is limited to 20 characters, a much smaller limit than Tagfilename
					// has.
					return new SqlParameter("@Directory", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Tagfilename
			{
				get
				{
					// Tagfilename, as part of the key, is limited to 100 characters in the load,
					// insert, update and delete calls alike.
					return new SqlParameter("@Tagfilename", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Reckey
			{
				get
				{
					// The type is Decimal with size 0, and no precision or scale is set here;
					// Score is built the same way.
					return new SqlParameter("@Reckey", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Score
			{
				get
				{
					return new SqlParameter("@Score", SqlDbType.Decimal, 0);
				}
			}
			
		}
        #endregion
		
		#endregion
	}
}
