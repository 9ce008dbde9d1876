/*
 * Data-access entity for an ObjectProperties table with eight columns: an integer ID, an edit
 * status, add and change user and timestamp fields, and two field-name strings. Loads run stored
 * procedures whose names are built from SchemaStoredProcedure. Typed properties read and write the
 * current row by column name through base accessors, and the s_ properties map an empty string to
 * database null. The nested WhereClause creates and caches one WhereParameter per column and
 * registers it on the entity's Query; FlushData drops that clause. The Get*Command overrides build
 * insert, update and delete stored-procedure commands whose parameters are bound to row source
 * columns.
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
	public abstract class _ObjectProperties : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _ObjectProperties()
		{
			// Both names are set to the same table name; the stored-procedure names used below are
			// built separately and do not read these values.
			this.QuerySource = "ObjectProperties";
			this.MappingName = "ObjectProperties";
		}



		/// <summary>
		/// Adds nothing beyond the base call, but as an override it gives derived classes a point
		/// to extend new-row setup.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Clearing the cached clause makes the next Where access build a fresh WhereClause, so
			// WhereParameter objects cached for an earlier query are not handed out again;
			// parameters already added to Query are not removed here.
			this._whereClause = null;
			base.FlushData();
		}



		public bool LoadAll()
		{
			// The load-all procedure takes no arguments, so null is passed instead of a
			// dictionary.
			ListDictionary parameters = null;

			// The command text is the schema prefix and procedure name inside one pair of square
			// brackets; the bool result comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ObjectPropertiesLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(System.Int32 ID)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a newly built "@ID" Int parameter and the value is the
			// requested key, so the procedure receives exactly one argument.
			parameters.Add(_ObjectProperties.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ObjectPropertiesLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Every property builds a new SqlParameter on each access, because ADO.NET lets a
		/// parameter belong to only one command's collection at a time. Int and DateTime use size
		/// 0, and the NVarChar sizes (20, 6 and 50) give each string column's length.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Edit_status
			{
				get
				{
					return new SqlParameter("@Edit_status", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}

			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}

			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Artifact_fieldname
			{
				get
				{
					return new SqlParameter("@Artifact_fieldname", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Object_fieldname
			{
				get
				{
					return new SqlParameter("@Object_fieldname", SqlDbType.NVarChar, 50);
				}
			}

		}
		#endregion

		#region Properties


		/// <summary>
		/// Typed properties read and write the current row through base accessors keyed by the
		/// ColumnNames constants, so the column spelling there must match the loaded table.
		/// </summary>
		public virtual System.Int32 ID
		{
			get
			{
				return base.Getint(ColumnNames.ID);
			}

			set
			{
				base.Setint(ColumnNames.ID, value);
			}
		}

		public virtual System.String Edit_status
		{
			get
			{
				return base.Getstring(ColumnNames.Edit_status);
			}

			set
			{
				base.Setstring(ColumnNames.Edit_status, value);
			}
		}

		public virtual System.String Add_by
		{
			get
			{
				return base.Getstring(ColumnNames.Add_by);
			}

			set
			{
				base.Setstring(ColumnNames.Add_by, value);
			}
		}

		public virtual System.DateTime Add_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Add_dte);
			}

			set
			{
				base.SetDateTime(ColumnNames.Add_dte, value);
			}
		}

		public virtual System.String Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}

			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}

		public virtual System.DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
			}

			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}



		public virtual System.String Artifact_fieldname
		{
			get
			{
				return base.Getstring(ColumnNames.Artifact_fieldname);
			}

			set
			{
				base.Setstring(ColumnNames.Artifact_fieldname, value);
			}
		}

		public virtual System.String Object_fieldname
		{
			get
			{
				return base.Getstring(ColumnNames.Object_fieldname);
			}

			set
			{
				base.Setstring(ColumnNames.Object_fieldname, value);
			}
		}

		#region String Properties


		/// <summary>
		/// The getter returns an empty string for a null column and otherwise the base's string
		/// form of the value. The setter treats exactly String.Empty as a request for null; a null
		/// value is not equal to String.Empty, so it takes the parse branch instead.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetintAsString(ColumnNames.ID);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetintAsString(ColumnNames.ID, value);
			}
		}

		public virtual System.String s_Edit_status
		{
			get
			{
				return IsColumnNull(ColumnNames.Edit_status) ? string.Empty : base.GetstringAsString(ColumnNames.Edit_status);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Edit_status);
				else
					this.Edit_status = base.SetstringAsString(ColumnNames.Edit_status, value);
			}
		}

		public virtual System.String s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}

		public virtual System.String s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}

		public virtual System.String s_Change_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}

		public virtual System.String s_Change_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}



		public virtual System.String s_Artifact_fieldname
		{
			get
			{
				return IsColumnNull(ColumnNames.Artifact_fieldname) ? string.Empty : base.GetstringAsString(ColumnNames.Artifact_fieldname);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Artifact_fieldname);
				else
					this.Artifact_fieldname = base.SetstringAsString(ColumnNames.Artifact_fieldname, value);
			}
		}

		public virtual System.String s_Object_fieldname
		{
			get
			{
				return IsColumnNull(ColumnNames.Object_fieldname) ? string.Empty : base.GetstringAsString(ColumnNames.Object_fieldname);
			}

			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Object_fieldname);
				else
					this.Object_fieldname = base.SetstringAsString(ColumnNames.Object_fieldname, value);
			}
		}

		#endregion
		#endregion

		#region Where Clause
        /// <summary>
        /// Built on first access and reused until FlushData clears it, so repeated Where.X calls in
        /// one query share one clause and its cached parameters.
        /// </summary>
        public _ObjectProperties.WhereClause Where
        {
            get
            {
                if (_whereClause == null)
                {
                    _whereClause = new _ObjectProperties.WhereClause(this);
                }
        
                return _whereClause;
            }
        }
	
		private _ObjectProperties.WhereClause _whereClause = null;
		/// <summary>
		/// Holds the owning entity only to reach its Query, where every parameter this clause hands
		/// out is registered.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause; unlike the clause's own properties, the tear-off's
			/// properties do not cache what they return.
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
			/// Each property access creates a new WhereParameter and adds it to the entity's Query
			/// at once. Reading TearOff.Add_dte twice therefore adds two separate conditions on
			/// Add_dte, which the cached properties of WhereClause cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter ID
				{
					get
					{
						// Pairs the column name used in the query with a new "@ID" parameter
						// template, then registers the pair before returning it for the caller to
						// fill in.
						WhereParameter parameter = new WhereParameter(ColumnNames.ID, _ObjectProperties.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Edit_status
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Edit_status, _ObjectProperties.Parameters.Edit_status);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Add_by, _ObjectProperties.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Add_dte, _ObjectProperties.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Change_by, _ObjectProperties.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Change_dte, _ObjectProperties.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Artifact_fieldname
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Artifact_fieldname, _ObjectProperties.Parameters.Artifact_fieldname);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Object_fieldname
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.Object_fieldname, _ObjectProperties.Parameters.Object_fieldname);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				private _ObjectProperties.WhereClause _clause;
			}
			#endregion

			

			#region WhereParameters
			
			/// <summary>
			/// The first access goes through TearOff, which registers the parameter on Query; later
			/// accesses return the same object without registering it again. Where.ID read twice
			/// gives one condition, not two.
			/// </summary>
			public WhereParameter ID
			{
				get
				{
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
				}
			}

			public WhereParameter Edit_status
			{
				get
				{
					if(_Edit_status_W == null)
					{
						_Edit_status_W = TearOff.Edit_status;
					}
					return _Edit_status_W;
				}
			}

			public WhereParameter Add_by
			{
				get
				{
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}
					return _Add_by_W;
				}
			}

			public WhereParameter Add_dte
			{
				get
				{
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}
					return _Add_dte_W;
				}
			}

			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}
					return _Change_by_W;
				}
			}

			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}
					return _Change_dte_W;
				}
			}

			public WhereParameter Artifact_fieldname
			{
				get
				{
					if(_Artifact_fieldname_W == null)
					{
						_Artifact_fieldname_W = TearOff.Artifact_fieldname;
					}
					return _Artifact_fieldname_W;
				}
			}

			public WhereParameter Object_fieldname
			{
				get
				{
					if(_Object_fieldname_W == null)
					{
						_Object_fieldname_W = TearOff.Object_fieldname;
					}
					return _Object_fieldname_W;
				}
			}

			private WhereParameter _ID_W = null;
			private WhereParameter _Edit_status_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Artifact_fieldname_W = null;
			private WhereParameter _Object_fieldname_W = null;

			/// <summary>
			/// Nulling every cache makes the next access of each property go through TearOff again,
			/// so after the Query flush a fresh parameter is created and registered instead of an
			/// old cached one being returned.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Edit_status_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Artifact_fieldname_W = null;
				_Object_fieldname_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			/// <summary>
			/// Typed as BusinessEntity, not _ObjectProperties; only its Query member is used by the
			/// clause and the tear-off.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion

	/// <summary>
	/// Forwards to the static lookup; an unknown column name yields null because the Hashtable
	/// indexer returns null for a missing key.
	/// </summary>
	public string ColumnNameToPropertyName(string columnName) {
		return _ObjectProperties.ColumnNames.ToPropertyName(columnName);
	}

	public string PropertyNameToColumnName(string propertyName) {
		return _ObjectProperties.PropertyNames.ToColumnName(propertyName);
	}

		#region StringPropertyNames
	
		/// <summary>
		/// Constants naming the s_ string properties, one per column, matching the property names
		/// declared above.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ID = "s_ID";
			public const string Edit_status = "s_Edit_status";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Artifact_fieldname = "s_Artifact_fieldname";
			public const string Object_fieldname = "s_Object_fieldname";
		}
		#endregion
		
		#region ColumnNames
	
		/// <summary>
		/// Database spellings of the columns. Three differ in case from the property names
		/// (edit_status, artifact_fieldname, object_fieldname). ARTIFACT_FIELDNAME is an alias of
		/// the same string and has no lookup entry of its own.
		/// </summary>
		public class ColumnNames
        {
            public const string ID = "ID";
            public const string Edit_status = "edit_status";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string Artifact_fieldname = "artifact_fieldname";
            public const string ARTIFACT_FIELDNAME = Artifact_fieldname;
            public const string Object_fieldname = "object_fieldname";

			/// <summary>
			/// Builds a table keyed by lower-cased column name on the first call and reuses it. The
			/// input is lower-cased too, so "EDIT_STATUS" becomes "edit_status" and maps to
			/// "Edit_status". A name not in the table returns null, and a null argument throws when
			/// ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID.ToLower()] = _ObjectProperties.PropertyNames.ID;
					ht[Edit_status.ToLower()] = _ObjectProperties.PropertyNames.Edit_status;
					ht[Add_by.ToLower()] = _ObjectProperties.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _ObjectProperties.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _ObjectProperties.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _ObjectProperties.PropertyNames.Change_dte;
					ht[Artifact_fieldname.ToLower()] = _ObjectProperties.PropertyNames.Artifact_fieldname;
					ht[Object_fieldname.ToLower()] = _ObjectProperties.PropertyNames.Object_fieldname;

				}
				return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		 }
		#endregion
		
		#region PropertyNames
	
		public class PropertyNames
        {
            public const string ID = "ID";
            public const string Edit_status = "Edit_status";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string Artifact_fieldname = "Artifact_fieldname";
            public const string Object_fieldname = "Object_fieldname";

			/// <summary>
			/// Mirror of ToPropertyName with its own static table: "Artifact_FieldName" lower-cases
			/// to "artifact_fieldname" and returns the column spelling "artifact_fieldname".
			/// Unknown names give null, and a null argument throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID.ToLower()] = _ObjectProperties.ColumnNames.ID;
					ht[Edit_status.ToLower()] = _ObjectProperties.ColumnNames.Edit_status;
					ht[Add_by.ToLower()] = _ObjectProperties.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _ObjectProperties.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _ObjectProperties.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _ObjectProperties.ColumnNames.Change_dte;
					ht[Artifact_fieldname.ToLower()] = _ObjectProperties.ColumnNames.Artifact_fieldname;
					ht[Object_fieldname.ToLower()] = _ObjectProperties.ColumnNames.Object_fieldname;

				}
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		 }		
		#endregion
		
		#region SqlCommands

		/// <summary>
		/// Binds all eight columns as inputs through CreateParameters, then turns ID into an output
		/// so the insert procedure supplies the key instead of taking the row's ID value.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ObjectPropertiesInsert]";
			CreateParameters(cmd);

            SqlParameter p;
            // Parameters.ID builds a throwaway parameter here only to read its name "@ID" for the
            // lookup in the command's collection.
            p = cmd.Parameters[Parameters.ID.ParameterName];
            p.Direction = ParameterDirection.Output;

			return cmd;
		}	
		
		/// <summary>
		/// Sends all eight columns, ID included, as inputs taken from each row's current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ObjectPropertiesUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ObjectPropertiesDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in table order. Each SourceColumn must match the
		/// ColumnNames spelling, lower case included where it differs, so that the row value is
		/// found when the command runs. Every parameter reads the row's current version. The method
		/// returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Edit_status);
			p.SourceColumn = "edit_status";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = "Add_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = "Add_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Change_by);
			p.SourceColumn = "Change_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Change_dte);
			p.SourceColumn = "Change_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Artifact_fieldname);
			p.SourceColumn = "artifact_fieldname";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Object_fieldname);
			p.SourceColumn = "object_fieldname";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		#endregion

	}
}
