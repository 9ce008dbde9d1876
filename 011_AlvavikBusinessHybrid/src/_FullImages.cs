/*
 * Maps the FullImages source to a typed entity built on the dOOdads SqlClientEntity base. Rows
 * load through stored procedures, and insert, update and delete commands get parameters bound to
 * row columns. Typed properties read and write the current row's columns. The s_ properties
 * convert to and from text and treat the empty string as a database null. The Where property
 * lazily builds a WhereClause whose WhereParameter objects are added to the entity's Query;
 * FlushData drops that clause, and nested name classes translate column and property names
 * case-insensitively.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract class _FullImages : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Points both the query source and the mapping name at FullImages before any load or save
		/// runs.
		/// </summary>
		public _FullImages()
		{
			this.QuerySource = "FullImages";
			this.MappingName = "FullImages";
		}

        public override void AddNew()
        {
            base.AddNew();
            
        }

        public override void FlushData()
        {
            // Dropping the cached clause makes the next Where access build a new WhereClause, so
            // WhereParameter objects cached before the flush are not handed out again.
            this._whereClause = null;
            base.FlushData();
        }

        public bool LoadAll()
        {
            // A null dictionary means the load-all procedure is called with no parameters.
            ListDictionary parameters = null;
            // The schema prefix is concatenated inside the square brackets, so prefix and
            // procedure name form one bracketed identifier.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FullImagesLoadAll]", parameters);
        }
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
            ListDictionary parameters = new ListDictionary();
            // The key is a freshly built @Id SqlParameter and the value is the id to match.
            parameters.Add(_FullImages.Parameters.Id, Id);
			
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FullImagesLoadByPrimaryKey]", parameters);

		}
		
		
        #region IBusinessEntityMappingLookups Members
		
		/// <summary>
		/// Delegates to the static ColumnNames table, so the lookup is shared by every instance and
		/// ignores case.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _FullImages.ColumnNames.ToPropertyName(columnName);		
		}		
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _FullImages.PropertyNames.ToColumnName(propertyName);
		}	
		
        #endregion		
		
    	#region Parameters
        
    	/// <summary>
    	/// Each getter returns a new SqlParameter on every access, so a caller can change direction
    	/// or value on one without affecting any other command.
    	/// </summary>
    	public class Parameters 
		{
		
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for the fixed-size Int type.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
            
			public static SqlParameter Image_Name
			{
				get
				{
					return new SqlParameter("@Image_Name", SqlDbType.NVarChar, 400);
				}
			}
            
			public static SqlParameter Media
			{
				get
				{
					// A size of -1 is how SqlClient expresses varbinary(max), so the image bytes
					// are not cut to a fixed length.
					return new SqlParameter("@Media", SqlDbType.VarBinary, -1);
				}
			}
            
		}
		#endregion
		
		#region Properites
		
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
		
        public virtual string Image_Name
        {
            get
            {
                return base.Getstring(ColumnNames.Image_Name);            	
            }
            
            set
            {
                base.Setstring(ColumnNames.Image_Name, value);
            }
        }
		
        /// <summary>
        /// Returns the column's byte array; unlike the other columns it has no s_ string form.
        /// </summary>
        public virtual byte[] Media
        {
            get
            {
                return base.GetByteArray(ColumnNames.Media);            	
            }
            
            set
            {
                base.SetByteArray(ColumnNames.Media, value);
            }
        }
		
		#endregion

		#region String Properites

		#region .s_Id
		
        public virtual string s_Id
        {
			get
			{
				// A null id reads as the empty string; otherwise the int is returned as text.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only the empty string takes the null branch; a null reference goes to the else
				// branch. For "42", SetintAsString converts the text and the returned int is
				// stored through Id.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
        }
		#endregion
		

		#region .s_Image_Name
		
        public virtual string s_Image_Name
        {
			get
			{
				// Null reads as the empty string here and the empty string writes back as null, so
				// an empty name cannot be told apart from a null one through s_Image_Name.
				return this.IsColumnNull(ColumnNames.Image_Name) ? string.Empty : base.GetstringAsString(ColumnNames.Image_Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Image_Name);
				else
					this.Image_Name = base.SetstringAsString(ColumnNames.Image_Name, value);
			}
        }
		#endregion
		

		#endregion

		#region Where Clause
        /// <summary>
        /// Each column property caches its WhereParameter, so repeated reads of Where.Id return one
        /// object and add only one condition to the query.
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
			/// Unlike the cached properties, every read here builds a new WhereParameter and adds
			/// it to the query, which allows two conditions on the same column.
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
						WhereParameter where = new WhereParameter(_FullImages.ColumnNames.Id, Parameters.Id);
	                    // Registration is a side effect of the getter, so even a read whose result
	                    // is discarded adds a parameter to the query.
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

	
				public WhereParameter Image_Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_FullImages.ColumnNames.Image_Name, Parameters.Image_Name);
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Media
				{
					get
					{
						WhereParameter where = new WhereParameter(_FullImages.ColumnNames.Media, Parameters.Media);
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
	
			public WhereParameter Id
			{
				get 
				{ 
					// The cache is filled from TearOff, so the first read both creates and
					// registers the parameter.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
				}
			}

	
			public WhereParameter Image_Name
			{
				get 
				{ 
					if(_Image_Name_W == null)
					{
						_Image_Name_W = TearOff.Image_Name;
					}
					
					return _Image_Name_W;
				}
			}


			public WhereParameter Media
			{
				get 
				{ 
					if(_Media_W == null)
					{
						_Media_W = TearOff.Media;
					}
					
					return _Media_W;
				}
			}


	
			/// <summary>
			/// Clears the cached parameters and flushes the query's where list together; clearing
			/// only one side would let a cached WhereParameter be returned after it was no longer
			/// in the query.
			/// </summary>
			public void WhereClauseReset()
			{
	            this._Id_W = null;
	            this._Image_Name_W = null;
	            this._Media_W = null;
	            this._entity.Query.FlushWhereParameters();
			}

            private WhereParameter _Id_W = null;
            private WhereParameter _Image_Name_W = null;

            private WhereParameter _Media_W = null;

			private TearOffWhereParameter _tearOff;
            private BusinessEntity _entity;
        }
		#endregion

        #region WhereParameter TearOff's
		
		/// <summary>
		/// Created on first access and kept until FlushData sets it back to null.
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

		
        protected override IDbCommand GetInsertCommand()
        {
			SqlCommand cmd = new SqlCommand();
			
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FullImagesInsert]";
            CreateParameters(cmd);

            // Parameters.Id is read only for its name "@Id"; the parameter changed is the one
            // CreateParameters already added.
            SqlParameter p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
            // Output lets the insert procedure hand back the id, and the parameter's SourceColumn
            // ties that value to the id column.
            p.Direction = ParameterDirection.Output;
	        return cmd;
        }
    
        protected override IDbCommand GetUpdateCommand()
        {
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FullImagesUpdate]";
            CreateParameters(cmd);

	        return cmd;
        }
	
        protected override IDbCommand GetDeleteCommand()
        {
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FullImagesDelete]";
	        SqlParameter p;
            // Delete binds only the id, read from the current row version.
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
        }
    
    	/// <summary>
    	/// Adds Id, Image_Name and Media in that order, each bound to its column with the current
    	/// row version; the returned command is the one passed in, and callers ignore it.
    	/// </summary>
    	private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;
            
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Image_Name);
            p.SourceColumn = ColumnNames.Image_Name;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Media);
            p.SourceColumn = ColumnNames.Media;
            p.SourceVersion = DataRowVersion.Current;
			
            return cmd;
        }

		
    	#region ColumnNames
    	
        /// <summary>
        /// Column names differ in case from property names ("id" versus Id, "media" versus Media),
        /// so both lookup tables lowercase their keys.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "id";
            public const string Image_Name = "Image_Name";
            public const string Media = "media";


            /// <summary>
            /// Builds the table on first call. For "ID" the key "id" yields "Id"; an unknown name
            /// yields null because a Hashtable indexer returns null for a missing key, and a null
            /// argument fails on ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
            	if(ht == null)
				{
					ht = new Hashtable();
					
		            ht[Id.ToLower()] = _FullImages.PropertyNames.Id;
		            ht[Image_Name.ToLower()] = _FullImages.PropertyNames.Image_Name;
		            ht[Media.ToLower()] = _FullImages.PropertyNames.Media;

				}
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null; 			
         }
        #endregion
		
    	#region PropertyNames
    	
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Image_Name = "Image_Name";
            public const string Media = "Media";

            /// <summary>
            /// Reverse lookup built the same way; "MEDIA" lowercases to "media" and returns the
            /// column name "media".
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
            	if(ht == null)
				{
					ht = new Hashtable();
					
		            ht[Id.ToLower()] = _FullImages.ColumnNames.Id;
		            ht[Image_Name.ToLower()] = _FullImages.ColumnNames.Image_Name;
		            ht[Media.ToLower()] = _FullImages.ColumnNames.Media;

				}
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Lists only Id and Image_Name, matching the two s_ properties; Media has no string form.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Id = "s_Id";
            public const string Image_Name = "s_Image_Name";

		}
		#endregion		
	}

}
