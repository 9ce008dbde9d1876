/*
 * Maps the ThumbImages table onto a dOOdads SqlClientEntity, with an int id, a name of up to 400
 * characters and a binary media column, and reaches the database only through stored procedures
 * whose names start with SchemaStoredProcedure. Loads pass a ListDictionary of parameters to
 * LoadFromSql. Inserts, updates and deletes come from the Get...Command overrides, which tie each
 * parameter to a row column through SourceColumn. Filters are built through the lazily created
 * Where object, which adds WhereParameter objects to the entity's Query and keeps them until
 * WhereClauseReset or FlushData. The nested name classes translate between column and property
 * names.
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
	public abstract class _ThumbImages : SqlClientEntity, IBusinessEntityMappingLookups
	{
        /// <summary>
        /// Cached filter builder handed out by Where; FlushData sets it back to null so the next
        /// query starts from a new one.
        /// </summary>
        private WhereClause _whereClause;

		public _ThumbImages()
		{
			this.QuerySource = "ThumbImages";
			this.MappingName = "ThumbImages";
		}	

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The cached builder is dropped before the base flush, so WhereParameter objects from
			// the previous query are not reused afterwards.
			this._whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// A null list means no parameters are sent to the load-all procedure.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ThumbImagesLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a new @Id SqlParameter, because Parameters returns a fresh object on each
			// read; the value is the id to look up.
			parameters.Add(_ThumbImages.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ThumbImagesLoadByPrimaryKey]", parameters);
		}

      #region Parameters
 
		/// <summary>
		/// Each getter builds a new SqlParameter on every call, so one command's copy can be given
		/// a direction or source column without touching another.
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
					// In SqlClient, a size of -1 means varbinary(max).
					return new SqlParameter("@Media", SqlDbType.VarBinary, -1);
				}
			}
		}
		#endregion

        #region Where Clause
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
            /// Unlike the cached properties of WhereClause, each getter here creates and registers
            /// another WhereParameter. Reading TearOff.Id twice therefore adds two conditions on
            /// id, such as a lower and an upper bound.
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
                        WhereParameter where = new WhereParameter(_ThumbImages.ColumnNames.Id, _ThumbImages.Parameters.Id);
                        // Adding the condition to the owning entity's Query is what puts it into
                        // the next query; the caller then sets its value on the returned object.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Image_Name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_ThumbImages.ColumnNames.Image_Name, _ThumbImages.Parameters.Image_Name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Media
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_ThumbImages.ColumnNames.Media, _ThumbImages.Parameters.Media);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
				
                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// The first read registers one condition on id through TearOff, and later reads return
            /// that same object, so setting it again changes that condition rather than adding a
            /// second one.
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
            /// Clears the cached conditions as well as the Query's list. Clearing only the list
            /// would leave these properties returning parameters that no longer belong to any
            /// query.
            /// </summary>
            public void WhereClauseReset()
            {
                _Id_W = null;
                _Image_Name_W = null;
                _Media_W = null;
                this._entity.Query.FlushWhereParameters();
            }
        
            private WhereParameter _Id_W = null;
            private WhereParameter _Image_Name_W = null;
            private WhereParameter _Media_W = null;
  
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }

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

		/// <summary>
		/// Both lookups ignore case and return null for any name that is not one of the three
		/// columns.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _ThumbImages.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _ThumbImages.PropertyNames.ToColumnName(propertyName);
		}
		
  		protected override IDbCommand GetInsertCommand()
		{
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ThumbImagesInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// The lookup is by the name "@Id". A fresh Parameters.Id only supplies that name;
			// CreateParameters already added the instance that the command actually uses.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}  
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ThumbImagesUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ThumbImagesDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_ThumbImages.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// SourceColumn makes each parameter take its value from that column of the row being
		/// saved, using the current version. The spellings must match ColumnNames, including the
		/// lowercase id and media. The same command is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			SqlParameter p;
			p = cmd.Parameters.Add(_ThumbImages.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ThumbImages.Parameters.Image_Name);
			p.SourceColumn = "Image_Name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ThumbImages.Parameters.Media);
			p.SourceColumn = "media";
			p.SourceVersion = DataRowVersion.Current;
 
			return cmd;
		}

        #region Helper Properties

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
		
		public virtual string Image_Name
		{ 
			get 
			{
				return base.Getstring("Image_Name");
			}
			
			set 
			{ 
				base.Setstring("Image_Name", value);
			}
		}
		
		public virtual System.Byte[] Media
		{ 
			get 
			{
				return base.GetByteArray("media");
			}
			
			set 
			{ 
				base.SetByteArray("media", value);
			}
		}
		
		/// <summary>
		/// Reads a null column as an empty string, and writing an empty string stores null.
		/// </summary>
		public virtual System.String s_Id
		{ 
			get 
			{
                if (this.IsColumnNull("id"))
                    return string.Empty;
                else
					return base.GetintAsString("id");
			}
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		public virtual System.String s_Image_Name
		{ 
			get 
			{
                if (this.IsColumnNull("Image_Name"))
                    return string.Empty;
                else
					return base.GetstringAsString("Image_Name");
			}
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull("Image_Name");
				else
					this.Image_Name = base.SetstringAsString("Image_Name", value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Media has no s_ string form, so only two names are listed.
		/// </summary>
		public class StringPropertyNames
		{		
            public const string Id = "s_Id";
            public const string Image_Name = "s_Image_Name";
		}
		#endregion

		#region Column Names

		public class ColumnNames
		{		
            public const string Id = "id";
            public const string Image_Name = "Image_Name";
            public const string Media = "media";

			/// <summary>
			/// Builds its table on the first call, keyed by lowercased column names. For example,
			/// "IMAGE_NAME" becomes "image_name" and maps to "Image_Name". An unknown name gives
			/// null, and a null argument throws from ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _ThumbImages.PropertyNames.Id;
					ht[Image_Name.ToLower()] = _ThumbImages.PropertyNames.Image_Name;
					ht[Media.ToLower()] = _ThumbImages.PropertyNames.Media;

				}
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion
		#region Property Names

		public class PropertyNames
		{		
            public const string Id = "Id";
            public const string Image_Name = "Image_Name";
            public const string Media = "Media";

			/// <summary>
			/// The reverse lookup works the same way: "MEDIA" lowercases to "media" and maps to the
			/// column name "media".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _ThumbImages.ColumnNames.Id;
					ht[Image_Name.ToLower()] = _ThumbImages.ColumnNames.Image_Name;
					ht[Media.ToLower()] = _ThumbImages.ColumnNames.Media;

				}
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion		
	}
}
