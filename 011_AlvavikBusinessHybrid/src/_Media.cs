namespace Alvavik.BusinessHybrid
{

	#region _Media Base Class

	/// <summary>
	/// <para>One row of data of an editable object database table or view</para> 
	/// <para>Table    : Media </para>
	/// </summary>
	public abstract class _Media : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		// Private instance of WhereClause
		private _Media.WhereClause _whereClause;

		#region Constructor
		/// <summary>
		/// <para>Default constructor</para>
		/// </summary>
		public _Media()
		{
			// Both names must match the "Media" table; QuerySource is what dynamic queries read
			// from.
			this.QuerySource = "Media";
			this.MappingName = "Media";
		}
		/// <summary>
		/// <para>Add a new row.</para>
		/// This method adds a new row in this table with the current entity property values. Only column that have non-null values are added.
		/// 
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// <para>
		/// Resets the where clause and flushes the loaded data. 
		/// </para>
		/// 
		/// </summary>	
		public override void FlushData() 
		{
			// Dropping the clause first means the next read of Where starts from no cached where
			// parameters.
			_whereClause = null;
			base.FlushData();
		}

		#endregion
		#region Load Methods

		/// <summary>
		/// <para>Loads all of the records in the database, and sets the currentRow to the first row</para>
		/// </summary>
		/// <returns>Success or Failure </returns>
		/// 		
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			// No parameters are passed, so proc_MediaLoadAll must take none.
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_" + "MediaLoadAll]", parameters);
		}

		/// <summary>
		/// <para>Loads a single row of via the primary key</para>
		/// </summary>
		/// <param name="Id">key to load</param>
		/// <returns>Success or Failure </returns>	
		/// 		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The "@Id" name given by Parameters.Id must match what proc_MediaLoadByPrimaryKey
			// declares.
			parameters.Add(Parameters.Id, Id);
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_" + "MediaLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Properties

		#region Id

		/// <summary>
		/// <para>Keey.</para>
		/// </summary>
		virtual public int Id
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
		/// <para>ID of record that this media relates to.</para>
		/// </summary>
		virtual public int Record_id
		{
			get
			{
				// The column name here is "record_id" while the property is Record_id; the two
				// name maps below tie them together.
				return base.Getint("record_id");
			}
			set
			{
				base.Setint("record_id", value);
			}
		}
		/// <summary>
		/// <para>Caption for this media.</para>
		/// </summary>
		virtual public string Caption
		{
			get
			{
				return base.Getstring("caption");
			}
			set
			{
				base.Setstring("caption", value);
			}
		}
		/// <summary>
		/// <para>Path to the original version of the media on the users computer.</para>
		/// </summary>
		virtual public string OriginalPath
		{
			get
			{
				return base.Getstring("originalPath");
			}
			set
			{
				base.Setstring("originalPath", value);
			}
		}
		/// <summary>
		/// <para>Table that this media record relates to.</para>
		/// </summary>
		virtual public string RelatedTable
		{
			get
			{
				return base.Getstring("relatedTable");
			}
			set
			{
				base.Setstring("relatedTable", value);
			}
		}
		/// <summary>
		/// <para>The actual media itself.</para>
		/// </summary>
		virtual public byte[] Media
		{
			get
			{
				// Media and MediaIcon have no string form, so they are left out of
				// StringPropertyNames.
				return base.GetByteArray("media");
			}
			set
			{
				base.SetByteArray("media", value);
			}
		}
		/// <summary>
		/// <para>Icon for the media.</para>
		/// </summary>
		virtual public byte[] MediaIcon
		{
			get
			{
				return base.GetByteArray("mediaIcon");
			}
			set
			{
				base.SetByteArray("mediaIcon", value);
			}
		}
		/// <summary>
		/// <para>Sequence that the media will appear when there is more than one media for this parent.
		/// </para>
		/// </summary>
		virtual public int Mediasequence
		{
			get
			{
				return base.Getint("mediasequence");
			}
			set
			{
				base.Setint("mediasequence", value);
			}
		}
		/// <summary>
		/// <para>Text describing this media.</para>
		/// </summary>
		virtual public string Description
		{
			get
			{
				// The column is spelled "Description" with a capital letter, unlike most other
				// columns in this table; the name maps match it ignoring case.
				return base.Getstring("Description");
			}
			set
			{
				base.Setstring("Description", value);
			}
		}
		/// <summary>
		/// <para>Used for equationeditor Equation media.</para>
		/// </summary>
		virtual public string Properties
		{
			get
			{
				return base.Getstring("Properties");
			}
			set
			{
				base.Setstring("Properties", value);
			}
		}
		/// <summary>
		/// <para>Used for equationeditor Equation Media.</para>
		/// </summary>
		virtual public string TextVersion
		{
			get
			{
				return base.Getstring("TextVersion");
			}
			set
			{
				base.Setstring("TextVersion", value);
			}
		}

		/// <summary>
		/// <para>Gets the column id as string</para>
		/// </summary>
		///
		
		virtual public string s_Id
		{
			get
			{
				return base.IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			set
			{
				// Only an empty string stores null; other text must parse as an int before it is
				// written through Id.
				if(string.Empty == value)
					base.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		/// <summary>
		/// <para>Gets the column record_id as string</para>
		/// </summary>
		///
		
		virtual public string s_Record_id
		{
			get
			{
				return base.IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			set
			{
				// Record_id is an int, so a record with no related row can be stored only as null,
				// by setting s_Record_id to an empty string.
				if(string.Empty == value)
					base.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		/// <summary>
		/// <para>Gets the column caption as string</para>
		/// </summary>
		///
		
		virtual public string s_Caption
		{
			get
			{
				return base.IsColumnNull("caption") ? string.Empty : base.GetstringAsString("caption");
			}
			set
			{
				// An empty caption can't be saved through s_Caption; it is stored as null.
				if(string.Empty == value)
					base.SetColumnNull("caption");
				else
					this.Caption = base.SetstringAsString("caption", value);
			}
		}
		/// <summary>
		/// <para>Gets the column originalPath as string</para>
		/// </summary>
		///
		
		virtual public string s_OriginalPath
		{
			get
			{
				return base.IsColumnNull("originalPath") ? string.Empty : base.GetstringAsString("originalPath");
			}
			set
			{
				if(string.Empty == value)
					base.SetColumnNull("originalPath");
				else
					this.OriginalPath = base.SetstringAsString("originalPath", value);
			}
		}
		/// <summary>
		/// <para>Gets the column relatedTable as string</para>
		/// </summary>
		///
		
		virtual public string s_RelatedTable
		{
			get
			{
				return base.IsColumnNull("relatedTable") ? string.Empty : base.GetstringAsString("relatedTable");
			}
			set
			{
				if(string.Empty == value)
					base.SetColumnNull("relatedTable");
				else
					this.RelatedTable = base.SetstringAsString("relatedTable", value);
			}
		}
		/// <summary>
		/// <para>Gets the column mediasequence as string</para>
		/// </summary>
		///
		
		virtual public string s_Mediasequence
		{
			get
			{
				return base.IsColumnNull("mediasequence") ? string.Empty : base.GetintAsString("mediasequence");
			}
			set
			{
				// An empty string stores null for the sequence; otherwise the text must parse as
				// an int.
				if(string.Empty == value)
					base.SetColumnNull("mediasequence");
				else
					this.Mediasequence = base.SetintAsString("mediasequence", value);
			}
		}
		/// <summary>
		/// <para>Gets the column Description as string</para>
		/// </summary>
		///
		
		virtual public string s_Description
		{
			get
			{
				return base.IsColumnNull("Description") ? string.Empty : base.GetstringAsString("Description");
			}
			set
			{
				if(string.Empty == value)
					base.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}
		/// <summary>
		/// <para>Gets the column Properties as string</para>
		/// </summary>
		///
		
		virtual public string s_Properties
		{
			get
			{
				return base.IsColumnNull("Properties") ? string.Empty : base.GetstringAsString("Properties");
			}
			set
			{
				if(string.Empty == value)
					base.SetColumnNull("Properties");
				else
					this.Properties = base.SetstringAsString("Properties", value);
			}
		}
		/// <summary>
		/// <para>Gets the column TextVersion as string</para>
		/// </summary>
		///
		
		virtual public string s_TextVersion
		{
			get
			{
				return base.IsColumnNull("TextVersion") ? string.Empty : base.GetstringAsString("TextVersion");
			}
			set
			{
				if(string.Empty == value)
					base.SetColumnNull("TextVersion");
				else
					this.TextVersion = base.SetstringAsString("TextVersion", value);
			}
		}
		#endregion
		#endregion
		
		#region WhereClause

		/// <summary>
		/// <para>Gets the Where Clause for the current entity</para>
		/// </summary> 

		public _Media.WhereClause Where
		{
			get
			{
				// The clause is built once and reused until FlushData, so filters build up on the
				// same query.
				if(_whereClause==null)
				{
					_whereClause = new _Media.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		#endregion
		
		#region ColumnNames string to property names

		/// <summary>
		/// <para>Converts a datababase columnName into a valid property name for the entity.</para>
		/// </summary>
		/// <param name="columnName">database column name</param>
		/// <returns>Entity Property name</returns>
				
		public string ColumnNameToPropertyName(string columnName)
		{
			// The column name is matched ignoring case; an unknown name gives null.
			return ColumnNames.ToPropertyName(columnName);
		}

		#endregion
		
		#region PropertyNames string to column names

		/// <summary>
		/// <para>Converts a EntityProperty name to a valid database column name in the database.</para>
		/// </summary>
		/// <param name="propertyName">Entity Property name</param>
		/// <returns>database column name </returns>
				
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region IDbCommand overrides

		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para> 
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "MediaInsert]";
			this.CreateParameters(cmdSql);
			// The key parameter is found by its name "@Id", which must match the one
			// CreateParameters added.
			System.Data.SqlClient.SqlParameter param = ((System.Data.SqlClient.SqlParameter)(cmdSql.Parameters[Parameters.Id.ParameterName]));
			// Id is set as output only on insert, so the key created by proc_MediaInsert is copied
			// back into the row's id column.
			param.Direction = System.Data.ParameterDirection.Output;
			return cmdSql;
		}
		
		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para>
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "MediaUpdate]";
			this.CreateParameters(cmdSql);
			return cmdSql;
		}
	
		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para> 
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "MediaDelete]";
			System.Data.SqlClient.SqlParameter parameter;
			// Delete sends only the key, so proc_MediaDelete must take just @Id.
			parameter = cmdSql.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmdSql;
		}
		#endregion
		
		#region Parameters

		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter parameter;
			// The parameters are added in column order, and each is bound to the Current version
			// of its column; insert and update both use this list, so both procedures must accept
			// all eleven.
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Record_id);
			parameter.SourceColumn = ColumnNames.Record_id;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Caption);
			parameter.SourceColumn = ColumnNames.Caption;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.OriginalPath);
			parameter.SourceColumn = ColumnNames.OriginalPath;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.RelatedTable);
			parameter.SourceColumn = ColumnNames.RelatedTable;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Media);
			parameter.SourceColumn = ColumnNames.Media;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.MediaIcon);
			parameter.SourceColumn = ColumnNames.MediaIcon;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Mediasequence);
			parameter.SourceColumn = ColumnNames.Mediasequence;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Description);
			parameter.SourceColumn = ColumnNames.Description;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Properties);
			parameter.SourceColumn = ColumnNames.Properties;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.TextVersion);
			parameter.SourceColumn = ColumnNames.TextVersion;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// <para>Represents a typesafe enumeration for 
		/// the parameters used in either the stored procedures or dynamic sql associated with
		/// this object.
		/// </para>
		/// </summary>

		public class Parameters 
		{ 
		
			/// <summary>
			/// <para>Keey.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Id
			{
				get
				{
					// Each read builds a new SqlParameter, because one instance can't be added to
					// the parameter collections of two commands.
					return new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 0);
				}
			}
		
			/// <summary>
			/// <para>ID of record that this media relates to.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Record_id
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Record_id", System.Data.SqlDbType.Int, 0);
				}
			}
		
			/// <summary>
			/// <para>Caption for this media.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Caption
			{
				get
				{
					// Size 50 means the caption parameter carries at most 50 characters.
					return new System.Data.SqlClient.SqlParameter("@Caption", System.Data.SqlDbType.NVarChar, 50);
				}
			}
		
			/// <summary>
			/// <para>Path to the original version of the media on the users computer.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter OriginalPath
			{
				get
				{
					// A size of -1 declares an nvarchar(max) parameter, so the path has no length
					// limit on this side.
					return new System.Data.SqlClient.SqlParameter("@OriginalPath", System.Data.SqlDbType.NVarChar, -1);
				}
			}
		
			/// <summary>
			/// <para>Table that this media record relates to.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter RelatedTable
			{
				get
				{
					// NChar is fixed length, so values shorter than 10 characters come back padded
					// with trailing spaces, and a where filter on RelatedTable compares against
					// the padded form.
					return new System.Data.SqlClient.SqlParameter("@RelatedTable", System.Data.SqlDbType.NChar, 10);
				}
			}
		
			/// <summary>
			/// <para>The actual media itself.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Media
			{
				get
				{
					// A size of -1 declares varbinary(max) for the media bytes.
					return new System.Data.SqlClient.SqlParameter("@Media", System.Data.SqlDbType.VarBinary, -1);
				}
			}
		
			/// <summary>
			/// <para>Icon for the media.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter MediaIcon
			{
				get
				{
					// MediaIcon uses the Image type with a size of 2147483647, which is
					// int.MaxValue, unlike Media, which uses VarBinary with -1.
					return new System.Data.SqlClient.SqlParameter("@MediaIcon", System.Data.SqlDbType.Image, 2147483647);
				}
			}
		
			/// <summary>
			/// <para>Sequence that the media will appear when there is more than one media for this parent.
			/// </para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Mediasequence
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Mediasequence", System.Data.SqlDbType.Int, 0);
				}
			}
		
			/// <summary>
			/// <para>Text describing this media.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Description
			{
				get
				{
					// Description, Properties and TextVersion are all nvarchar(max), since their
					// size is -1.
					return new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, -1);
				}
			}
		
			/// <summary>
			/// <para>Used for equationeditor Equation media.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Properties
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Properties", System.Data.SqlDbType.NVarChar, -1);
				}
			}
		
			/// <summary>
			/// <para>Used for equationeditor Equation Media.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter TextVersion
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@TextVersion", System.Data.SqlDbType.NVarChar, -1);
				}
			}
			
		}
		#endregion
	
		#region Ordering Collection

		/// <summary>
		/// <para>Represents the column names used in the database associated with the object.</para>
		/// <para>Useful to bind the SqlRunner controls or to use when building queries.</para>
		/// <para>See also: <seealso cref="PropertyNames">PropertyNames</seealso> for the enumeration of the entity property names
		/// , <seealso cref="ToPropertyName">ColumnNames.ToPropertyName</seealso> to convert fromdatabase columnName to entity propertyName
		/// and <seealso cref="PropertyNameToColumnName">PropertyNames.ToColumnName</seealso> to convert from entity propertyName to database columnName
		/// </para>
		/// </summary>

		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Record_id = "record_id";
            public const string Caption = "caption";
            public const string OriginalPath = "originalPath";
            public const string RelatedTable = "relatedTable";
            public const string Media = "media";
            public const string MediaIcon = "mediaIcon";
            public const string Mediasequence = "mediasequence";
            public const string Description = "Description";
            public const string Properties = "Properties";
            public const string TextVersion = "TextVersion";

			static private System.Collections.Hashtable ht;

			/// <summary>
			/// <para>Converts a database columnName into a valid property name for the entity.</para>
			/// </summary>
			/// <param name="columnName">database column name</param>
			/// <returns>Entity property name</returns>
			static public string ToPropertyName(string columnName)
			{
				// The map is filled lazily on the first call and shared by every instance; it is
				// built without a lock.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
							ht[Id.ToLower()] = _Media.PropertyNames.Id;
							ht[Record_id.ToLower()] = _Media.PropertyNames.Record_id;
							ht[Caption.ToLower()] = _Media.PropertyNames.Caption;
							ht[OriginalPath.ToLower()] = _Media.PropertyNames.OriginalPath;
							ht[RelatedTable.ToLower()] = _Media.PropertyNames.RelatedTable;
							ht[Media.ToLower()] = _Media.PropertyNames.Media;
							ht[MediaIcon.ToLower()] = _Media.PropertyNames.MediaIcon;
							ht[Mediasequence.ToLower()] = _Media.PropertyNames.Mediasequence;
							ht[Description.ToLower()] = _Media.PropertyNames.Description;
							ht[Properties.ToLower()] = _Media.PropertyNames.Properties;
							ht[TextVersion.ToLower()] = _Media.PropertyNames.TextVersion;
				}
					
				// Both keys and the argument are lower-cased, so "DESCRIPTION" still finds
				// "Description"; a null argument throws when ToLower is called on it.
				return ((string)(ht[columnName.ToLower()]));
			
			}
			
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// <para>Represents the property names of the current entity. For database column naming use <seealso cref="ColumnNames">ColumnNames</seealso></para>
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Record_id = "Record_id";
            public const string Caption = "Caption";
            public const string OriginalPath = "OriginalPath";
            public const string RelatedTable = "RelatedTable";
            public const string Media = "Media";
            public const string MediaIcon = "MediaIcon";
            public const string Mediasequence = "Mediasequence";
            public const string Description = "Description";
            public const string Properties = "Properties";
            public const string TextVersion = "TextVersion";

			static private System.Collections.Hashtable ht;
			/// <summary>
			/// <para>Converts a Entity property name to a database column name.</para>
			/// </summary>
			/// <param name="propertyName">Entity property name </param>
			/// <returns>database column name</returns>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
							ht[Id.ToLower()] = _Media.ColumnNames.Id;
							ht[Record_id.ToLower()] = _Media.ColumnNames.Record_id;
							ht[Caption.ToLower()] = _Media.ColumnNames.Caption;
							ht[OriginalPath.ToLower()] = _Media.ColumnNames.OriginalPath;
							ht[RelatedTable.ToLower()] = _Media.ColumnNames.RelatedTable;
							ht[Media.ToLower()] = _Media.ColumnNames.Media;
							ht[MediaIcon.ToLower()] = _Media.ColumnNames.MediaIcon;
							ht[Mediasequence.ToLower()] = _Media.ColumnNames.Mediasequence;
							ht[Description.ToLower()] = _Media.ColumnNames.Description;
							ht[Properties.ToLower()] = _Media.ColumnNames.Properties;
							ht[TextVersion.ToLower()] = _Media.ColumnNames.TextVersion;
				}
					
				// Property names are matched ignoring case, and an unknown name gives null.
				return ((string)(ht[propertyName.ToLower()]));
			
			}
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// <para>Represents the property names and column of columns that have a gettersetter which serializes
		/// to the string data type.
		/// </para>
		/// <para>Note: DateTime properties will map to the string gettersetter.</para>
		/// </summary>

		public class StringPropertyNames
		{ 
            /// <summary>
            /// Only columns with an s_ property appear here; Media and MediaIcon are byte arrays
            /// and have none.
            /// </summary>
            public const string Id = "s_Id";
            public const string Record_id = "s_Record_id";
            public const string Caption = "s_Caption";
            public const string OriginalPath = "s_OriginalPath";
            public const string RelatedTable = "s_RelatedTable";
            public const string Mediasequence = "s_Mediasequence";
            public const string Description = "s_Description";
            public const string Properties = "s_Properties";
            public const string TextVersion = "s_TextVersion";

		}
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Each column property adds a WhereParameter to the entity's Query on its first read, and
		/// repeated reads give back that same parameter.
		/// </summary>
		public class WhereClause
		{
			#region Private Instance Variables
			
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Caption_W = null;
			private MyGeneration.dOOdads.WhereParameter _OriginalPath_W = null;
			private MyGeneration.dOOdads.WhereParameter _RelatedTable_W = null;
			private MyGeneration.dOOdads.WhereParameter _Media_W = null;
			private MyGeneration.dOOdads.WhereParameter _MediaIcon_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mediasequence_W = null;
			private MyGeneration.dOOdads.WhereParameter _Description_W = null;
			private MyGeneration.dOOdads.WhereParameter _Properties_W = null;
			private MyGeneration.dOOdads.WhereParameter _TextVersion_W = null;			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			
			#endregion

			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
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
			
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						// Every read adds a new parameter, so the same column can be filtered on
						// twice, for example to give a range.
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Record_id, Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Caption
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Caption, Parameters.Caption);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter OriginalPath
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.OriginalPath, Parameters.OriginalPath);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter RelatedTable
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.RelatedTable, Parameters.RelatedTable);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Media
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Media, Parameters.Media);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter MediaIcon
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.MediaIcon, Parameters.MediaIcon);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Mediasequence
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Mediasequence, Parameters.Mediasequence);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Description
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Description, Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Properties
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.Properties, Parameters.Properties);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter TextVersion
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_Media.ColumnNames.TextVersion, Parameters.TextVersion);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameters
						
			public MyGeneration.dOOdads.WhereParameter Id
			{
				get 
				{
					if(_Id_W == null)
					{
						// Only the first read adds the parameter to the query; after that the
						// cached one is returned.
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get 
				{
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
					
					return _Record_id_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Caption
			{
				get 
				{
					if(_Caption_W == null)
					{
						_Caption_W = TearOff.Caption;
					}
					
					return _Caption_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter OriginalPath
			{
				get 
				{
					if(_OriginalPath_W == null)
					{
						_OriginalPath_W = TearOff.OriginalPath;
					}
					
					return _OriginalPath_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter RelatedTable
			{
				get 
				{
					if(_RelatedTable_W == null)
					{
						// Filters on RelatedTable compare against a fixed-length NChar(10) column.
						_RelatedTable_W = TearOff.RelatedTable;
					}
					
					return _RelatedTable_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Media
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
			
			public MyGeneration.dOOdads.WhereParameter MediaIcon
			{
				get 
				{
					if(_MediaIcon_W == null)
					{
						_MediaIcon_W = TearOff.MediaIcon;
					}
					
					return _MediaIcon_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Mediasequence
			{
				get 
				{
					if(_Mediasequence_W == null)
					{
						_Mediasequence_W = TearOff.Mediasequence;
					}
					
					return _Mediasequence_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Description
			{
				get 
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					
					return _Description_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Properties
			{
				get 
				{
					if(_Properties_W == null)
					{
						_Properties_W = TearOff.Properties;
					}
					
					return _Properties_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter TextVersion
			{
				get 
				{
					if(_TextVersion_W == null)
					{
						_TextVersion_W = TearOff.TextVersion;
					}
					
					return _TextVersion_W;
				}
			}
			#endregion
			
			/// <summary>
			/// The cached fields and the query's where list are cleared together, so the next reads
			/// add fresh parameters to an empty list.
			/// </summary>
			public void WhereClauseReset()
			{
							
				_Id_W = null;
				_Record_id_W = null;
				_Caption_W = null;
				_OriginalPath_W = null;
				_RelatedTable_W = null;
				_Media_W = null;
				_MediaIcon_W = null;
				_Mediasequence_W = null;
				_Description_W = null;
				_Properties_W = null;
				_TextVersion_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			#region TearOff's 
		
			private TearOffWhereParameter _tearOff;
			#endregion
		}

		#endregion
	}
	#endregion
}
