// Generated-style dOOdads base for the SavedKeywords table, written for this build in the form of the
// other generated bases (011): the columns are the ones the hand-written class and its callers use.

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.WordSearch
{
	/// <summary>
	/// Base entity for the SavedKeywords table: saved word searches of a table, with their scope, creator, dates and the serialized search settings (Data).
	/// </summary>
	public abstract class _SavedKeywords : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		private WhereClause _whereClause;

		public _SavedKeywords()
		{
			this.QuerySource = "SavedKeywords";
			this.MappingName = "SavedKeywords";
		}

		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SavedKeywordsLoadAll]", null);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SavedKeywords.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_SavedKeywordsLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		public class Parameters
		{
			public static SqlParameter Id { get { return new SqlParameter("@Id", SqlDbType.Int, 0); } }
			public static SqlParameter Name { get { return new SqlParameter("@Name", SqlDbType.NVarChar, 100); } }
			public static SqlParameter Description { get { return new SqlParameter("@Description", SqlDbType.NVarChar, 200); } }
			public static SqlParameter TableName { get { return new SqlParameter("@TableName", SqlDbType.NVarChar, 50); } }
			public static SqlParameter Creator { get { return new SqlParameter("@Creator", SqlDbType.NVarChar, 50); } }
			public static SqlParameter ViewScope { get { return new SqlParameter("@ViewScope", SqlDbType.NVarChar, 50); } }
			public static SqlParameter DateCreated { get { return new SqlParameter("@DateCreated", SqlDbType.DateTime, 0); } }
			public static SqlParameter DateModified { get { return new SqlParameter("@DateModified", SqlDbType.DateTime, 0); } }
			public static SqlParameter Modifier { get { return new SqlParameter("@Modifier", SqlDbType.NVarChar, 50); } }
			public static SqlParameter Data { get { return new SqlParameter("@Data", SqlDbType.Image, 2147483647); } }
		}
		#endregion

		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string TableName = "TableName";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string Data = "Data";

			static public string ToPropertyName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _SavedKeywords.PropertyNames.Id;
					ht[Name.ToLower()] = _SavedKeywords.PropertyNames.Name;
					ht[Description.ToLower()] = _SavedKeywords.PropertyNames.Description;
					ht[TableName.ToLower()] = _SavedKeywords.PropertyNames.TableName;
					ht[Creator.ToLower()] = _SavedKeywords.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _SavedKeywords.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _SavedKeywords.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _SavedKeywords.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _SavedKeywords.PropertyNames.Modifier;
					ht[Data.ToLower()] = _SavedKeywords.PropertyNames.Data;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string TableName = "TableName";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string Data = "Data";

			static public string ToColumnName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _SavedKeywords.ColumnNames.Id;
					ht[Name.ToLower()] = _SavedKeywords.ColumnNames.Name;
					ht[Description.ToLower()] = _SavedKeywords.ColumnNames.Description;
					ht[TableName.ToLower()] = _SavedKeywords.ColumnNames.TableName;
					ht[Creator.ToLower()] = _SavedKeywords.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _SavedKeywords.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _SavedKeywords.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _SavedKeywords.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _SavedKeywords.ColumnNames.Modifier;
					ht[Data.ToLower()] = _SavedKeywords.ColumnNames.Data;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string TableName = "s_TableName";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string DateCreated = "s_DateCreated";
			public const string DateModified = "s_DateModified";
			public const string Modifier = "s_Modifier";
		}

		#region Properties
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}

		public virtual string Name
		{
			get { return base.Getstring(ColumnNames.Name); }
			set { base.Setstring(ColumnNames.Name, value); }
		}

		public virtual string Description
		{
			get { return base.Getstring(ColumnNames.Description); }
			set { base.Setstring(ColumnNames.Description, value); }
		}

		public virtual string TableName
		{
			get { return base.Getstring(ColumnNames.TableName); }
			set { base.Setstring(ColumnNames.TableName, value); }
		}

		public virtual string Creator
		{
			get { return base.Getstring(ColumnNames.Creator); }
			set { base.Setstring(ColumnNames.Creator, value); }
		}

		public virtual string ViewScope
		{
			get { return base.Getstring(ColumnNames.ViewScope); }
			set { base.Setstring(ColumnNames.ViewScope, value); }
		}

		public virtual DateTime DateCreated
		{
			get { return base.GetDateTime(ColumnNames.DateCreated); }
			set { base.SetDateTime(ColumnNames.DateCreated, value); }
		}

		public virtual DateTime DateModified
		{
			get { return base.GetDateTime(ColumnNames.DateModified); }
			set { base.SetDateTime(ColumnNames.DateModified, value); }
		}

		public virtual string Modifier
		{
			get { return base.Getstring(ColumnNames.Modifier); }
			set { base.Setstring(ColumnNames.Modifier, value); }
		}

		public virtual byte[] Data
		{
			get { return base.GetByteArray(ColumnNames.Data); }
			set { base.SetByteArray(ColumnNames.Data, value); }
		}

		public virtual string s_Id
		{
			get { return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Id); else this.Id = base.SetintAsString(ColumnNames.Id, value); }
		}

		public virtual string s_Name
		{
			get { return IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Name); else this.Name = base.SetstringAsString(ColumnNames.Name, value); }
		}

		public virtual string s_Description
		{
			get { return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Description); else this.Description = base.SetstringAsString(ColumnNames.Description, value); }
		}

		public virtual string s_TableName
		{
			get { return IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.TableName); else this.TableName = base.SetstringAsString(ColumnNames.TableName, value); }
		}

		public virtual string s_Creator
		{
			get { return IsColumnNull(ColumnNames.Creator) ? string.Empty : base.GetstringAsString(ColumnNames.Creator); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Creator); else this.Creator = base.SetstringAsString(ColumnNames.Creator, value); }
		}

		public virtual string s_ViewScope
		{
			get { return IsColumnNull(ColumnNames.ViewScope) ? string.Empty : base.GetstringAsString(ColumnNames.ViewScope); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.ViewScope); else this.ViewScope = base.SetstringAsString(ColumnNames.ViewScope, value); }
		}

		public virtual string s_DateCreated
		{
			get { return IsColumnNull(ColumnNames.DateCreated) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateCreated); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.DateCreated); else this.DateCreated = base.SetDateTimeAsString(ColumnNames.DateCreated, value); }
		}

		public virtual string s_DateModified
		{
			get { return IsColumnNull(ColumnNames.DateModified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateModified); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.DateModified); else this.DateModified = base.SetDateTimeAsString(ColumnNames.DateModified, value); }
		}

		public virtual string s_Modifier
		{
			get { return IsColumnNull(ColumnNames.Modifier) ? string.Empty : base.GetstringAsString(ColumnNames.Modifier); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Modifier); else this.Modifier = base.SetstringAsString(ColumnNames.Modifier, value); }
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
					if (_tearOff == null)
						_tearOff = new TearOffWhereParameter(this);
					return _tearOff;
				}
			}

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
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Id, _SavedKeywords.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Name, _SavedKeywords.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Description, _SavedKeywords.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.TableName, _SavedKeywords.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Creator, _SavedKeywords.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.ViewScope, _SavedKeywords.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.DateCreated, _SavedKeywords.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.DateModified, _SavedKeywords.Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Modifier, _SavedKeywords.Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Data
				{
					get
					{
						WhereParameter where = new WhereParameter(_SavedKeywords.ColumnNames.Data, _SavedKeywords.Parameters.Data);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}

			public WhereParameter Id
			{
				get
				{
					if (_Id_W == null)
						_Id_W = TearOff.Id;
					return _Id_W;
				}
			}

			public WhereParameter Name
			{
				get
				{
					if (_Name_W == null)
						_Name_W = TearOff.Name;
					return _Name_W;
				}
			}

			public WhereParameter Description
			{
				get
				{
					if (_Description_W == null)
						_Description_W = TearOff.Description;
					return _Description_W;
				}
			}

			public WhereParameter TableName
			{
				get
				{
					if (_TableName_W == null)
						_TableName_W = TearOff.TableName;
					return _TableName_W;
				}
			}

			public WhereParameter Creator
			{
				get
				{
					if (_Creator_W == null)
						_Creator_W = TearOff.Creator;
					return _Creator_W;
				}
			}

			public WhereParameter ViewScope
			{
				get
				{
					if (_ViewScope_W == null)
						_ViewScope_W = TearOff.ViewScope;
					return _ViewScope_W;
				}
			}

			public WhereParameter DateCreated
			{
				get
				{
					if (_DateCreated_W == null)
						_DateCreated_W = TearOff.DateCreated;
					return _DateCreated_W;
				}
			}

			public WhereParameter DateModified
			{
				get
				{
					if (_DateModified_W == null)
						_DateModified_W = TearOff.DateModified;
					return _DateModified_W;
				}
			}

			public WhereParameter Modifier
			{
				get
				{
					if (_Modifier_W == null)
						_Modifier_W = TearOff.Modifier;
					return _Modifier_W;
				}
			}

			public WhereParameter Data
			{
				get
				{
					if (_Data_W == null)
						_Data_W = TearOff.Data;
					return _Data_W;
				}
			}

			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_Description_W = null;
				_TableName_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_DateCreated_W = null;
				_DateModified_W = null;
				_Modifier_W = null;
				_Data_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			private WhereParameter _Data_W = null;
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
					_whereClause = new WhereClause(this);
				return _whereClause;
			}
		}

		public string ColumnNameToPropertyName(string columnName)
		{
			return _SavedKeywords.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _SavedKeywords.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region ICommand Generation
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SavedKeywordsInsert]";
			CreateParameters(cmd);
			cmd.Parameters[_SavedKeywords.Parameters.Id.ParameterName].Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SavedKeywordsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_SavedKeywordsDelete]";
			SqlParameter p = cmd.Parameters.Add(_SavedKeywords.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.DateCreated);
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Modifier);
			p.SourceColumn = ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SavedKeywords.Parameters.Data);
			p.SourceColumn = ColumnNames.Data;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	}
}
