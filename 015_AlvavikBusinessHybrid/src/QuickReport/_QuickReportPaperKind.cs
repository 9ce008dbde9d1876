/*
 * Maps the QuickReportPaperKind table onto a SqlClientEntity. Typed and string-form properties
 * read and write the id, Field1, Field2 and Field3 columns of the current row. Loads call stored
 * procedures whose names are prefixed with SchemaStoredProcedure, and the insert, update and
 * delete commands bind stored-procedure parameters to those columns. The nested name classes tie
 * column, property and string-property names together. Where builds filters: each column accessor
 * creates a WhereParameter, registers it on the entity's Query, and caches it until
 * WhereClauseReset runs or FlushData discards the clause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
	public abstract class _QuickReportPaperKind : SqlClientEntity
	{
		/// <summary>
		/// Created on the first read of Where and cleared by FlushData.
		/// </summary>
		private _QuickReportPaperKind.WhereClause _whereClause = null;

		public _QuickReportPaperKind()
		{
			this.QuerySource = "QuickReportPaperKind";
			this.MappingName = "QuickReportPaperKind";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Dropping the cached clause before the base flush makes the next Where read build a
			// new WhereClause with empty caches.
			this._whereClause = null;
			base.FlushData();
		}

		#region LoadAll - Full Table Load
		public bool LoadAll()
		{
			// No parameters are sent for the full-table load.
			ListDictionary parameters = null;
			// The brackets enclose the prefix as well: with a SchemaStoredProcedure of "dbo." the
			// name becomes "[dbo.proc_QuickReportPaperKindLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportPaperKindLoadAll]", parameters);
		}
		#endregion

		#region LoadByPrimaryKey - PK Load
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.Id supplies a fresh @Id Int parameter, and the Id argument is its value.
			parameters.Add(_QuickReportPaperKind.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickReportPaperKindLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Reads and writes the lowercase "id" column through the base typed accessors.
		/// </summary>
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
		
		public virtual string Field1
		{
			get
			{
				return base.Getstring(ColumnNames.Field1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Field1, value);
			}
		}
		
		public virtual string Field2
		{
			get
			{
				return base.Getstring(ColumnNames.Field2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Field2, value);
			}
		}
		
		public virtual string Field3
		{
			get
			{
				return base.Getstring(ColumnNames.Field3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Field3, value);
			}
		}
		
		
		#region String Properties

		/// <summary>
		/// A DB null reads as string.Empty. Writing string.Empty sets the column to null, and any
		/// other text goes through SetintAsString and then the Id setter. For example, "" gives
		/// null and "42" gives the converted 42.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Because string.Empty means null here, an empty string can never be stored as a value
		/// through s_Field1. The same holds for s_Field2 and s_Field3.
		/// </summary>
		public virtual string s_Field1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field1) ? string.Empty : base.GetstringAsString(ColumnNames.Field1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field1);
				else
					this.Field1 = base.SetstringAsString(ColumnNames.Field1, value);
			}
		}
		
		public virtual string s_Field2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field2) ? string.Empty : base.GetstringAsString(ColumnNames.Field2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field2);
				else
					this.Field2 = base.SetstringAsString(ColumnNames.Field2, value);
			}
		}
		
		public virtual string s_Field3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field3) ? string.Empty : base.GetstringAsString(ColumnNames.Field3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field3);
				else
					this.Field3 = base.SetstringAsString(ColumnNames.Field3, value);
			}
		}
		

		#endregion	
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Built lazily, and the same instance is returned on every read until FlushData clears it.
		/// </summary>
		public _QuickReportPaperKind.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _QuickReportPaperKind.WhereClause(this);
				}
				
				return this._whereClause;
			}
		}
		#endregion
		
		#region Abstract methods Implementation

		/// <summary>
		/// Insert and update share CreateParameters, so both bind all four columns from the row's
		/// current values.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportPaperKindInsert]";
			this.CreateParameters(cmd);

			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportPaperKindUpdate]";
			this.CreateParameters(cmd);

			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickReportPaperKindDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_QuickReportPaperKind.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
		       	p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Returns the same command it was given, and its callers ignore the result.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// SourceColumn ties each parameter to its row column, and SourceVersion Current sends
			// the row's current value rather than the original one.
			p = cmd.Parameters.Add(_QuickReportPaperKind.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReportPaperKind.Parameters.Field1);
			p.SourceColumn = ColumnNames.Field1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReportPaperKind.Parameters.Field2);
			p.SourceColumn = ColumnNames.Field2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QuickReportPaperKind.Parameters.Field3);
			p.SourceColumn = ColumnNames.Field3;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter. ADO.NET rejects adding a parameter that already
		/// belongs to another command's collection, so sharing one instance would fail.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for the fixed-size Int, while the VarChar parameters below
					// use a size of 50.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter Field1
			{
				get
				{
					return new SqlParameter("@Field1", SqlDbType.VarChar, 50);
				}
			}
		
			public static SqlParameter Field2
			{
				get
				{
					return new SqlParameter("@Field2", SqlDbType.VarChar, 50);
				}
			}
		
			public static SqlParameter Field3
			{
				get
				{
					return new SqlParameter("@Field3", SqlDbType.VarChar, 50);
				}
			}
		
		}
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{
			/// <summary>
			/// The column is spelled "id" while the property is "Id", so the lookup tables below
			/// translate between the two.
			/// </summary>
			public const string Id = "id";
			public const string Field1 = "Field1";
			public const string Field2 = "Field2";
			public const string Field3 = "Field3";

			/// <summary>
			/// The static Hashtable is filled on the first call. Keys are case-sensitive, so
			/// ToPropertyName("id") returns "Id" while ToPropertyName("Id") returns null, as does
			/// any unknown name.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id] = _QuickReportPaperKind.PropertyNames.Id;
					ht[Field1] = _QuickReportPaperKind.PropertyNames.Field1;
					ht[Field2] = _QuickReportPaperKind.PropertyNames.Field2;
					ht[Field3] = _QuickReportPaperKind.PropertyNames.Field3;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Field1 = "Field1";
			public const string Field2 = "Field2";
			public const string Field3 = "Field3";

			/// <summary>
			/// This is the reverse lookup: ToColumnName("Id") returns "id", and an unknown name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id] = _QuickReportPaperKind.ColumnNames.Id;
					ht[Field1] = _QuickReportPaperKind.ColumnNames.Field1;
					ht[Field2] = _QuickReportPaperKind.ColumnNames.Field2;
					ht[Field3] = _QuickReportPaperKind.ColumnNames.Field3;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties. There is no lookup table for these.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Field1 = "s_Field1";
			public const string Field2 = "s_Field2";
			public const string Field3 = "s_Field3";

		}
		#endregion		
		
		#region WhereClause

		public class WhereClause
		{
			/// <summary>
			/// The entity is kept as a BusinessEntity only to reach its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use.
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
			/// Every read of one of these properties creates a new WhereParameter and adds it to
			/// the Query. Reading TearOff.Id twice therefore adds two conditions on id, which is
			/// how one column can be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_QuickReportPaperKind.WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReportPaperKind.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 				
					}
				}
			
				public WhereParameter Field1
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReportPaperKind.ColumnNames.Field1, Parameters.Field1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 				
					}
				}
			
				public WhereParameter Field2
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReportPaperKind.ColumnNames.Field2, Parameters.Field2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 				
					}
				}
			
				public WhereParameter Field3
				{
					get
					{
						WhereParameter where = new WhereParameter(_QuickReportPaperKind.ColumnNames.Field3, Parameters.Field3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 				
					}
				}
			
				private _QuickReportPaperKind.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameters
		
			/// <summary>
			/// The first read registers a parameter through TearOff, and later reads return that
			/// same object. As a result this path adds at most one condition per column until
			/// WhereClauseReset runs.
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
		
			public WhereParameter Field1
			{
				get
				{
					if(_Field1_W == null)
					{
						_Field1_W = TearOff.Field1;
					}
					
					return _Field1_W;
				}
			}
		
			public WhereParameter Field2
			{
				get
				{
					if(_Field2_W == null)
					{
						_Field2_W = TearOff.Field2;
					}
					
					return _Field2_W;
				}
			}
		
			public WhereParameter Field3
			{
				get
				{
					if(_Field3_W == null)
					{
						_Field3_W = TearOff.Field3;
					}
					
					return _Field3_W;
				}
			}
		
			/// <summary>
			/// Both steps are needed. Nulling the caches makes the next property read register a
			/// new parameter, and FlushWhereParameters clears the entity's Query where parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
				_Field1_W = null;
				_Field2_W = null;
				_Field3_W = null;
				this._entity.Query.FlushWhereParameters();

			}
		

			#region Where Members

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		
			/// <summary>
			/// These caches are filled by the matching properties above and cleared by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Field1_W = null;
			private WhereParameter _Field2_W = null;
			private WhereParameter _Field3_W = null;

			#endregion
		
			#endregion
	
		}
		#endregion
	}
}
