/*
 * Maps rows of the images table onto an entity with an int id, a fixed-width key, a sequence
 * number, a long text description and four binary columns. Reads go through the load-all and
 * load-by-key stored procedures. Writes go through insert, update and delete commands whose
 * parameters are bound to DataRow columns, so the base class can supply values for each row.
 * ColumnNames and PropertyNames translate names in both directions. WhereClause adds conditions to
 * the entity's Query, caching one condition per column until WhereClauseReset clears them. The
 * binary columns are read and written only as byte arrays and have no string-typed counterparts.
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
	/// Abstract, so callers use a subclass. The name-mapping methods required by
	/// IBusinessEntityMappingLookups pass straight through to the nested lookup tables.
	/// </summary>
	public abstract class _images : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Shared by every caller of Where on this instance until FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause;

		public _images()
		{
			// The query source and the mapping name are both the table name images.
			this.QuerySource = "images";
			this.MappingName = "images";
		}	

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The field is cleared before the base flush, so the next read of Where creates a
			// WhereClause with no cached conditions.
			_whereClause = null;
			base.FlushData();
		}		
		
		public bool LoadAll()
		{
			// Null is passed because the load-all procedure takes no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_imagesLoadAll]", parameters);
		}		

		public virtual bool LoadByPrimaryKey(int Image_id)
		{
			ListDictionary parameters = new ListDictionary();
			// Keyed by a new @Image_id SqlParameter, so LoadFromSql gets the parameter's type as
			// well as the value to send.
			parameters.Add(_images.Parameters.Image_id, Image_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_imagesLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter, so the same parameter object is never added to
		/// two commands, which ADO.NET would reject.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Image_id
			{
				get
				{
					return new SqlParameter("@Image_id", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter Image_key
			{
				get
				{
					// The key is sent as fixed-width Char of 40 characters.
					return new SqlParameter("@Image_key", SqlDbType.Char, 40);
				}
			}
		
			public static SqlParameter Image_seq
			{
				get
				{
					return new SqlParameter("@Image_seq", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter Image_desc
			{
				get
				{
					// The size 1073741823 is the largest character count an ntext value can hold.
					return new SqlParameter("@Image_desc", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Image_pic
			{
				get
				{
					// The size 2147483647 is int.MaxValue, the largest byte count an image value
					// can hold. The other three binary parameters use the same size.
					return new SqlParameter("@Image_pic", SqlDbType.Image, 2147483647);
				}
			}
		
			public static SqlParameter Thumb_pic
			{
				get
				{
					return new SqlParameter("@Thumb_pic", SqlDbType.Image, 2147483647);
				}
			}
		
			public static SqlParameter Image_gen
			{
				get
				{
					return new SqlParameter("@Image_gen", SqlDbType.Image, 2147483647);
				}
			}
		
			public static SqlParameter Thumb_gen
			{
				get
				{
					return new SqlParameter("@Thumb_gen", SqlDbType.Image, 2147483647);
				}
			}
			
		}
		#endregion	

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string Image_id = "image_id";
			public const string Image_key = "image_key";
			public const string Image_seq = "image_seq";
			public const string Image_desc = "image_desc";
			public const string Image_pic = "image_pic";
			public const string Thumb_pic = "thumb_pic";
			public const string Image_gen = "image_gen";
			public const string Thumb_gen = "thumb_gen";


			/// <summary>
			/// Fills the table on the first call with all eight columns, keyed by lower-case name.
			/// Lookups lower-case the argument, so "IMAGE_ID" finds "image_id" and returns
			/// "Image_id". An unknown name gives null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Image_id.ToLower()] = _images.PropertyNames.Image_id;
					ht[Image_key.ToLower()] = _images.PropertyNames.Image_key;
					ht[Image_seq.ToLower()] = _images.PropertyNames.Image_seq;
					ht[Image_desc.ToLower()] = _images.PropertyNames.Image_desc;
					ht[Image_pic.ToLower()] = _images.PropertyNames.Image_pic;
					ht[Thumb_pic.ToLower()] = _images.PropertyNames.Thumb_pic;
					ht[Image_gen.ToLower()] = _images.PropertyNames.Image_gen;
					ht[Thumb_gen.ToLower()] = _images.PropertyNames.Thumb_gen;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static and lazily filled, so the table is shared by all instances and is built at
			/// most once after it is first needed.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string Image_id = "Image_id";
			public const string Image_key = "Image_key";
			public const string Image_seq = "Image_seq";
			public const string Image_desc = "Image_desc";
			public const string Image_pic = "Image_pic";
			public const string Thumb_pic = "Thumb_pic";
			public const string Image_gen = "Image_gen";
			public const string Thumb_gen = "Thumb_gen";


			/// <summary>
			/// The reverse of ToPropertyName: "Thumb_Pic" or "thumb_pic" both give the column
			/// "thumb_pic". Names not in the table return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Image_id.ToLower()] = _images.ColumnNames.Image_id;
					ht[Image_key.ToLower()] = _images.ColumnNames.Image_key;
					ht[Image_seq.ToLower()] = _images.ColumnNames.Image_seq;
					ht[Image_desc.ToLower()] = _images.ColumnNames.Image_desc;
					ht[Image_pic.ToLower()] = _images.ColumnNames.Image_pic;
					ht[Thumb_pic.ToLower()] = _images.ColumnNames.Thumb_pic;
					ht[Image_gen.ToLower()] = _images.ColumnNames.Image_gen;
					ht[Thumb_gen.ToLower()] = _images.ColumnNames.Thumb_gen;

				}
				
				return (string)ht[propertyName.ToLower()];

			}
			
			/// <summary>
			/// A separate static table from the one in ColumnNames, filled on its own first lookup.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Only the four non-binary columns appear here, matching the four s_ properties. The
		/// byte-array columns have no text form.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Image_id = "s_Image_id";
			public const string Image_key = "s_Image_key";
			public const string Image_seq = "s_Image_seq";
			public const string Image_desc = "s_Image_desc";

		}
		#endregion		

		#region Properties
		
		public virtual int Image_id
		{
			get
			{
				// Property and column names differ only in case, and the base accessors are given
				// the lower-case column name.
				return base.Getint("image_id");
			}
			
			set
			{
				base.Setint("image_id", value);
			}
		}
		
		public virtual string Image_key
		{
			get
			{
				return base.Getstring("image_key");
			}
			
			set
			{
				base.Setstring("image_key", value);
			}
		}
		
		public virtual int Image_seq
		{
			get
			{
				return base.Getint("image_seq");
			}
			
			set
			{
				base.Setint("image_seq", value);
			}
		}
		
		public virtual string Image_desc
		{
			get
			{
				return base.Getstring("image_desc");
			}
			
			set
			{
				base.Setstring("image_desc", value);
			}
		}
		
		public virtual byte[] Image_pic
		{
			get
			{
				// Binary columns go through GetByteArray and SetByteArray. There is no s_ property
				// for them, so empty-string-to-null handling does not apply.
				return base.GetByteArray("image_pic");
			}
			
			set
			{
				base.SetByteArray("image_pic", value);
			}
		}
		
		public virtual byte[] Thumb_pic
		{
			get
			{
				return base.GetByteArray("thumb_pic");
			}
			
			set
			{
				base.SetByteArray("thumb_pic", value);
			}
		}
		
		public virtual byte[] Image_gen
		{
			get
			{
				return base.GetByteArray("image_gen");
			}
			
			set
			{
				base.SetByteArray("image_gen", value);
			}
		}
		
		public virtual byte[] Thumb_gen
		{
			get
			{
				return base.GetByteArray("thumb_gen");
			}
			
			set
			{
				base.SetByteArray("thumb_gen", value);
			}
		}
		
		public virtual string s_Image_id
		{
			get
			{
				// Gives the empty string when the column is null, and the id as text otherwise.
				return IsColumnNull("image_id") ? string.Empty : GetintAsString("image_id");
			}
			
			set
			{
				// The empty string stores a database null. Other text is converted by
				// SetintAsString and written through Image_id.
				if(string.Empty == value)
					SetColumnNull("image_id");
				else
					this.Image_id = SetintAsString("image_id", value);
			}
		}
		
		public virtual string s_Image_key
		{
			get
			{
				// The text properties follow the same rule: a null column reads as the empty
				// string.
				return IsColumnNull("image_key") ? string.Empty : GetstringAsString("image_key");
			}
			
			set
			{
				// Assigning "" stores a database null rather than an empty key.
				if(string.Empty == value)
					SetColumnNull("image_key");
				else
					this.Image_key = SetstringAsString("image_key", value);
			}
		}
		
		public virtual string s_Image_seq
		{
			get
			{
				return IsColumnNull("image_seq") ? string.Empty : GetintAsString("image_seq");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("image_seq");
				else
					this.Image_seq = SetintAsString("image_seq", value);
			}
		}
		
		public virtual string s_Image_desc
		{
			get
			{
				return IsColumnNull("image_desc") ? string.Empty : GetstringAsString("image_desc");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("image_desc");
				else
					this.Image_desc = SetstringAsString("image_desc", value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Caches one WhereParameter per column. Each is created and added to the entity's Query
		/// the first time its property is read, and stays until WhereClauseReset.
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
					// Created once per WhereClause and reused on later reads.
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
				
		
				public WhereParameter Image_id
				{
					get
					{
						// Each read of a TearOff property builds and registers a new condition, so
						// reading it twice puts two conditions on the same column into the Query.
						WhereParameter where = new WhereParameter("image_id", _images.Parameters.Image_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Image_key
				{
					get
					{
						WhereParameter where = new WhereParameter("image_key", _images.Parameters.Image_key);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Image_seq
				{
					get
					{
						WhereParameter where = new WhereParameter("image_seq", _images.Parameters.Image_seq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Image_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("image_desc", _images.Parameters.Image_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Image_pic
				{
					get
					{
						// Conditions can also be built on the binary columns, using the
						// image-typed parameter with the maximum size.
						WhereParameter where = new WhereParameter("image_pic", _images.Parameters.Image_pic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Thumb_pic
				{
					get
					{
						WhereParameter where = new WhereParameter("thumb_pic", _images.Parameters.Thumb_pic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Image_gen
				{
					get
					{
						WhereParameter where = new WhereParameter("image_gen", _images.Parameters.Image_gen);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Thumb_gen
				{
					get
					{
						WhereParameter where = new WhereParameter("thumb_gen", _images.Parameters.Thumb_gen);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

			public WhereParameter Image_id
			{
				get 
				{ 
					// The first read goes through TearOff and keeps the result, so repeated reads
					// of Where.Image_id add a single condition.
					if(_Image_id_W == null)
					{
						_Image_id_W = TearOff.Image_id;
					}
			
					return _Image_id_W;
				}
			}
		
			public WhereParameter Image_key
			{
				get 
				{ 
					if(_Image_key_W == null)
					{
						_Image_key_W = TearOff.Image_key;
					}
			
					return _Image_key_W;
				}
			}
		
			public WhereParameter Image_seq
			{
				get 
				{ 
					if(_Image_seq_W == null)
					{
						_Image_seq_W = TearOff.Image_seq;
					}
			
					return _Image_seq_W;
				}
			}
		
			public WhereParameter Image_desc
			{
				get 
				{ 
					if(_Image_desc_W == null)
					{
						_Image_desc_W = TearOff.Image_desc;
					}
			
					return _Image_desc_W;
				}
			}
		
			public WhereParameter Image_pic
			{
				get 
				{ 
					if(_Image_pic_W == null)
					{
						_Image_pic_W = TearOff.Image_pic;
					}
			
					return _Image_pic_W;
				}
			}
		
			public WhereParameter Thumb_pic
			{
				get 
				{ 
					if(_Thumb_pic_W == null)
					{
						_Thumb_pic_W = TearOff.Thumb_pic;
					}
			
					return _Thumb_pic_W;
				}
			}
		
			public WhereParameter Image_gen
			{
				get 
				{ 
					if(_Image_gen_W == null)
					{
						_Image_gen_W = TearOff.Image_gen;
					}
			
					return _Image_gen_W;
				}
			}
		
			public WhereParameter Thumb_gen
			{
				get 
				{ 
					if(_Thumb_gen_W == null)
					{
						_Thumb_gen_W = TearOff.Thumb_gen;
					}
			
					return _Thumb_gen_W;
				}
			}
			
			/// <summary>
			/// All eight cached conditions are cleared together with the Query's where parameters.
			/// Otherwise a cached parameter would point at a condition the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_Image_id_W = null;
			
				_Image_key_W = null;
			
				_Image_seq_W = null;
			
				_Image_desc_W = null;
			
				_Image_pic_W = null;
			
				_Thumb_pic_W = null;
			
				_Image_gen_W = null;
			
				_Thumb_gen_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Image_id_W = null;
		
			private WhereParameter _Image_key_W = null;
		
			private WhereParameter _Image_seq_W = null;
		
			private WhereParameter _Image_desc_W = null;
		
			private WhereParameter _Image_pic_W = null;
		
			private WhereParameter _Thumb_pic_W = null;
		
			private WhereParameter _Image_gen_W = null;
		
			private WhereParameter _Thumb_gen_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Built on first use and tied to this entity, so its conditions go to this entity's Query.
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

		public string ColumnNameToPropertyName(string columnName)
		{
			return _images.ColumnNames.ToPropertyName(columnName);				
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _images.PropertyNames.ToColumnName(propertyName);			
		}

		#endregion		
		
		#region ICommand Generation

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_imagesInsert]";
			CreateParameters(cmd);

			SqlParameter p;
			// A throwaway parameter is built here only to get the name "@Image_id" for the
			// indexer.
			p = cmd.Parameters[ _images.Parameters.Image_id.ParameterName ];
			// Marking @Image_id as output means the value the procedure sets in it can be read
			// back. Because the parameter is bound to image_id, it can be copied into the row.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_imagesUpdate]";
			// Update sends all eight columns as inputs, including the full binary columns.
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_imagesDelete]";
			SqlParameter p;
			
			// Delete passes only the key, read from the row's current version.
			p = cmd.Parameters.Add(_images.Parameters.Image_id);
			p.SourceColumn = "image_id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Adds the eight column parameters in a fixed order, each bound to its column and to the
		/// current row version. The command it returns is the same one it was given, and the
		/// callers ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
					
			p = cmd.Parameters.Add(_images.Parameters.Image_id);
			p.SourceColumn = "image_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Image_key);
			p.SourceColumn = "image_key";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Image_seq);
			p.SourceColumn = "image_seq";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Image_desc);
			p.SourceColumn = "image_desc";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Image_pic);
			p.SourceColumn = "image_pic";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Thumb_pic);
			p.SourceColumn = "thumb_pic";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Image_gen);
			p.SourceColumn = "image_gen";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_images.Parameters.Thumb_gen);
			p.SourceColumn = "thumb_gen";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}		
		
		#endregion
		
	} 
}
