// Generated-style dOOdads base for the QRreports table, written for this build in the form of the
// other generated bases (011): the columns are the ones the hand-written class and its callers use.

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// Base entity for the QRreports table: saved quick reports (their layout serialized in SerializedReport) of a table.
	/// </summary>
	public abstract class _QRreports : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		private WhereClause _whereClause;

		public _QRreports()
		{
			this.QuerySource = "QRreports";
			this.MappingName = "QRreports";
		}

		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRreportsLoadAll]", null);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_QRreports.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QRreportsLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		public class Parameters
		{
			public static SqlParameter Id { get { return new SqlParameter("@Id", SqlDbType.Int, 0); } }
			public static SqlParameter TableName { get { return new SqlParameter("@TableName", SqlDbType.NVarChar, 50); } }
			public static SqlParameter ReportName { get { return new SqlParameter("@ReportName", SqlDbType.NVarChar, 100); } }
			public static SqlParameter Description { get { return new SqlParameter("@Description", SqlDbType.NVarChar, 200); } }
			public static SqlParameter Creator { get { return new SqlParameter("@Creator", SqlDbType.NVarChar, 50); } }
			public static SqlParameter ViewScope { get { return new SqlParameter("@ViewScope", SqlDbType.NVarChar, 50); } }
			public static SqlParameter ReportType { get { return new SqlParameter("@ReportType", SqlDbType.NVarChar, 50); } }
			public static SqlParameter ReportStyle { get { return new SqlParameter("@ReportStyle", SqlDbType.NVarChar, 50); } }
			public static SqlParameter PaperKind { get { return new SqlParameter("@PaperKind", SqlDbType.Int, 0); } }
			public static SqlParameter PaperOrientation { get { return new SqlParameter("@PaperOrientation", SqlDbType.NVarChar, 50); } }
			public static SqlParameter PageNumbering { get { return new SqlParameter("@PageNumbering", SqlDbType.NVarChar, 50); } }
			public static SqlParameter CreatedDate { get { return new SqlParameter("@CreatedDate", SqlDbType.DateTime, 0); } }
			public static SqlParameter LastModifiedDate { get { return new SqlParameter("@LastModifiedDate", SqlDbType.DateTime, 0); } }
			public static SqlParameter LastModifiedBy { get { return new SqlParameter("@LastModifiedBy", SqlDbType.NVarChar, 50); } }
			public static SqlParameter SerializedReport { get { return new SqlParameter("@SerializedReport", SqlDbType.Image, 2147483647); } }
		}
		#endregion

		public class ColumnNames
		{
			public const string Id = "Id";
			public const string TableName = "TableName";
			public const string ReportName = "ReportName";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string ReportType = "ReportType";
			public const string ReportStyle = "ReportStyle";
			public const string PaperKind = "PaperKind";
			public const string PaperOrientation = "PaperOrientation";
			public const string PageNumbering = "PageNumbering";
			public const string CreatedDate = "CreatedDate";
			public const string LastModifiedDate = "LastModifiedDate";
			public const string LastModifiedBy = "LastModifiedBy";
			public const string SerializedReport = "SerializedReport";

			static public string ToPropertyName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _QRreports.PropertyNames.Id;
					ht[TableName.ToLower()] = _QRreports.PropertyNames.TableName;
					ht[ReportName.ToLower()] = _QRreports.PropertyNames.ReportName;
					ht[Description.ToLower()] = _QRreports.PropertyNames.Description;
					ht[Creator.ToLower()] = _QRreports.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _QRreports.PropertyNames.ViewScope;
					ht[ReportType.ToLower()] = _QRreports.PropertyNames.ReportType;
					ht[ReportStyle.ToLower()] = _QRreports.PropertyNames.ReportStyle;
					ht[PaperKind.ToLower()] = _QRreports.PropertyNames.PaperKind;
					ht[PaperOrientation.ToLower()] = _QRreports.PropertyNames.PaperOrientation;
					ht[PageNumbering.ToLower()] = _QRreports.PropertyNames.PageNumbering;
					ht[CreatedDate.ToLower()] = _QRreports.PropertyNames.CreatedDate;
					ht[LastModifiedDate.ToLower()] = _QRreports.PropertyNames.LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = _QRreports.PropertyNames.LastModifiedBy;
					ht[SerializedReport.ToLower()] = _QRreports.PropertyNames.SerializedReport;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string TableName = "TableName";
			public const string ReportName = "ReportName";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string ReportType = "ReportType";
			public const string ReportStyle = "ReportStyle";
			public const string PaperKind = "PaperKind";
			public const string PaperOrientation = "PaperOrientation";
			public const string PageNumbering = "PageNumbering";
			public const string CreatedDate = "CreatedDate";
			public const string LastModifiedDate = "LastModifiedDate";
			public const string LastModifiedBy = "LastModifiedBy";
			public const string SerializedReport = "SerializedReport";

			static public string ToColumnName(string name)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _QRreports.ColumnNames.Id;
					ht[TableName.ToLower()] = _QRreports.ColumnNames.TableName;
					ht[ReportName.ToLower()] = _QRreports.ColumnNames.ReportName;
					ht[Description.ToLower()] = _QRreports.ColumnNames.Description;
					ht[Creator.ToLower()] = _QRreports.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _QRreports.ColumnNames.ViewScope;
					ht[ReportType.ToLower()] = _QRreports.ColumnNames.ReportType;
					ht[ReportStyle.ToLower()] = _QRreports.ColumnNames.ReportStyle;
					ht[PaperKind.ToLower()] = _QRreports.ColumnNames.PaperKind;
					ht[PaperOrientation.ToLower()] = _QRreports.ColumnNames.PaperOrientation;
					ht[PageNumbering.ToLower()] = _QRreports.ColumnNames.PageNumbering;
					ht[CreatedDate.ToLower()] = _QRreports.ColumnNames.CreatedDate;
					ht[LastModifiedDate.ToLower()] = _QRreports.ColumnNames.LastModifiedDate;
					ht[LastModifiedBy.ToLower()] = _QRreports.ColumnNames.LastModifiedBy;
					ht[SerializedReport.ToLower()] = _QRreports.ColumnNames.SerializedReport;
				}
				return (string)ht[name.ToLower()];
			}
			static private Hashtable ht = null;
		}

		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string TableName = "s_TableName";
			public const string ReportName = "s_ReportName";
			public const string Description = "s_Description";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string ReportType = "s_ReportType";
			public const string ReportStyle = "s_ReportStyle";
			public const string PaperKind = "s_PaperKind";
			public const string PaperOrientation = "s_PaperOrientation";
			public const string PageNumbering = "s_PageNumbering";
			public const string CreatedDate = "s_CreatedDate";
			public const string LastModifiedDate = "s_LastModifiedDate";
			public const string LastModifiedBy = "s_LastModifiedBy";
		}

		#region Properties
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}

		public virtual string TableName
		{
			get { return base.Getstring(ColumnNames.TableName); }
			set { base.Setstring(ColumnNames.TableName, value); }
		}

		public virtual string ReportName
		{
			get { return base.Getstring(ColumnNames.ReportName); }
			set { base.Setstring(ColumnNames.ReportName, value); }
		}

		public virtual string Description
		{
			get { return base.Getstring(ColumnNames.Description); }
			set { base.Setstring(ColumnNames.Description, value); }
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

		public virtual string ReportType
		{
			get { return base.Getstring(ColumnNames.ReportType); }
			set { base.Setstring(ColumnNames.ReportType, value); }
		}

		public virtual string ReportStyle
		{
			get { return base.Getstring(ColumnNames.ReportStyle); }
			set { base.Setstring(ColumnNames.ReportStyle, value); }
		}

		public virtual int PaperKind
		{
			get { return base.Getint(ColumnNames.PaperKind); }
			set { base.Setint(ColumnNames.PaperKind, value); }
		}

		public virtual string PaperOrientation
		{
			get { return base.Getstring(ColumnNames.PaperOrientation); }
			set { base.Setstring(ColumnNames.PaperOrientation, value); }
		}

		public virtual string PageNumbering
		{
			get { return base.Getstring(ColumnNames.PageNumbering); }
			set { base.Setstring(ColumnNames.PageNumbering, value); }
		}

		public virtual DateTime CreatedDate
		{
			get { return base.GetDateTime(ColumnNames.CreatedDate); }
			set { base.SetDateTime(ColumnNames.CreatedDate, value); }
		}

		public virtual DateTime LastModifiedDate
		{
			get { return base.GetDateTime(ColumnNames.LastModifiedDate); }
			set { base.SetDateTime(ColumnNames.LastModifiedDate, value); }
		}

		public virtual string LastModifiedBy
		{
			get { return base.Getstring(ColumnNames.LastModifiedBy); }
			set { base.Setstring(ColumnNames.LastModifiedBy, value); }
		}

		public virtual byte[] SerializedReport
		{
			get { return base.GetByteArray(ColumnNames.SerializedReport); }
			set { base.SetByteArray(ColumnNames.SerializedReport, value); }
		}

		public virtual string s_Id
		{
			get { return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Id); else this.Id = base.SetintAsString(ColumnNames.Id, value); }
		}

		public virtual string s_TableName
		{
			get { return IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.TableName); else this.TableName = base.SetstringAsString(ColumnNames.TableName, value); }
		}

		public virtual string s_ReportName
		{
			get { return IsColumnNull(ColumnNames.ReportName) ? string.Empty : base.GetstringAsString(ColumnNames.ReportName); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.ReportName); else this.ReportName = base.SetstringAsString(ColumnNames.ReportName, value); }
		}

		public virtual string s_Description
		{
			get { return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.Description); else this.Description = base.SetstringAsString(ColumnNames.Description, value); }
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

		public virtual string s_ReportType
		{
			get { return IsColumnNull(ColumnNames.ReportType) ? string.Empty : base.GetstringAsString(ColumnNames.ReportType); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.ReportType); else this.ReportType = base.SetstringAsString(ColumnNames.ReportType, value); }
		}

		public virtual string s_ReportStyle
		{
			get { return IsColumnNull(ColumnNames.ReportStyle) ? string.Empty : base.GetstringAsString(ColumnNames.ReportStyle); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.ReportStyle); else this.ReportStyle = base.SetstringAsString(ColumnNames.ReportStyle, value); }
		}

		public virtual string s_PaperKind
		{
			get { return IsColumnNull(ColumnNames.PaperKind) ? string.Empty : base.GetintAsString(ColumnNames.PaperKind); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.PaperKind); else this.PaperKind = base.SetintAsString(ColumnNames.PaperKind, value); }
		}

		public virtual string s_PaperOrientation
		{
			get { return IsColumnNull(ColumnNames.PaperOrientation) ? string.Empty : base.GetstringAsString(ColumnNames.PaperOrientation); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.PaperOrientation); else this.PaperOrientation = base.SetstringAsString(ColumnNames.PaperOrientation, value); }
		}

		public virtual string s_PageNumbering
		{
			get { return IsColumnNull(ColumnNames.PageNumbering) ? string.Empty : base.GetstringAsString(ColumnNames.PageNumbering); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.PageNumbering); else this.PageNumbering = base.SetstringAsString(ColumnNames.PageNumbering, value); }
		}

		public virtual string s_CreatedDate
		{
			get { return IsColumnNull(ColumnNames.CreatedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDate); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.CreatedDate); else this.CreatedDate = base.SetDateTimeAsString(ColumnNames.CreatedDate, value); }
		}

		public virtual string s_LastModifiedDate
		{
			get { return IsColumnNull(ColumnNames.LastModifiedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LastModifiedDate); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.LastModifiedDate); else this.LastModifiedDate = base.SetDateTimeAsString(ColumnNames.LastModifiedDate, value); }
		}

		public virtual string s_LastModifiedBy
		{
			get { return IsColumnNull(ColumnNames.LastModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.LastModifiedBy); }
			set { if (string.Empty == value) SetColumnNull(ColumnNames.LastModifiedBy); else this.LastModifiedBy = base.SetstringAsString(ColumnNames.LastModifiedBy, value); }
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
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.Id, _QRreports.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.TableName, _QRreports.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReportName
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.ReportName, _QRreports.Parameters.ReportName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.Description, _QRreports.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.Creator, _QRreports.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.ViewScope, _QRreports.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReportType
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.ReportType, _QRreports.Parameters.ReportType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReportStyle
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.ReportStyle, _QRreports.Parameters.ReportStyle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PaperKind
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.PaperKind, _QRreports.Parameters.PaperKind);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PaperOrientation
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.PaperOrientation, _QRreports.Parameters.PaperOrientation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PageNumbering
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.PageNumbering, _QRreports.Parameters.PageNumbering);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CreatedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.CreatedDate, _QRreports.Parameters.CreatedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter LastModifiedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.LastModifiedDate, _QRreports.Parameters.LastModifiedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter LastModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.LastModifiedBy, _QRreports.Parameters.LastModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SerializedReport
				{
					get
					{
						WhereParameter where = new WhereParameter(_QRreports.ColumnNames.SerializedReport, _QRreports.Parameters.SerializedReport);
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

			public WhereParameter TableName
			{
				get
				{
					if (_TableName_W == null)
						_TableName_W = TearOff.TableName;
					return _TableName_W;
				}
			}

			public WhereParameter ReportName
			{
				get
				{
					if (_ReportName_W == null)
						_ReportName_W = TearOff.ReportName;
					return _ReportName_W;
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

			public WhereParameter ReportType
			{
				get
				{
					if (_ReportType_W == null)
						_ReportType_W = TearOff.ReportType;
					return _ReportType_W;
				}
			}

			public WhereParameter ReportStyle
			{
				get
				{
					if (_ReportStyle_W == null)
						_ReportStyle_W = TearOff.ReportStyle;
					return _ReportStyle_W;
				}
			}

			public WhereParameter PaperKind
			{
				get
				{
					if (_PaperKind_W == null)
						_PaperKind_W = TearOff.PaperKind;
					return _PaperKind_W;
				}
			}

			public WhereParameter PaperOrientation
			{
				get
				{
					if (_PaperOrientation_W == null)
						_PaperOrientation_W = TearOff.PaperOrientation;
					return _PaperOrientation_W;
				}
			}

			public WhereParameter PageNumbering
			{
				get
				{
					if (_PageNumbering_W == null)
						_PageNumbering_W = TearOff.PageNumbering;
					return _PageNumbering_W;
				}
			}

			public WhereParameter CreatedDate
			{
				get
				{
					if (_CreatedDate_W == null)
						_CreatedDate_W = TearOff.CreatedDate;
					return _CreatedDate_W;
				}
			}

			public WhereParameter LastModifiedDate
			{
				get
				{
					if (_LastModifiedDate_W == null)
						_LastModifiedDate_W = TearOff.LastModifiedDate;
					return _LastModifiedDate_W;
				}
			}

			public WhereParameter LastModifiedBy
			{
				get
				{
					if (_LastModifiedBy_W == null)
						_LastModifiedBy_W = TearOff.LastModifiedBy;
					return _LastModifiedBy_W;
				}
			}

			public WhereParameter SerializedReport
			{
				get
				{
					if (_SerializedReport_W == null)
						_SerializedReport_W = TearOff.SerializedReport;
					return _SerializedReport_W;
				}
			}

			public void WhereClauseReset()
			{
				_Id_W = null;
				_TableName_W = null;
				_ReportName_W = null;
				_Description_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_ReportType_W = null;
				_ReportStyle_W = null;
				_PaperKind_W = null;
				_PaperOrientation_W = null;
				_PageNumbering_W = null;
				_CreatedDate_W = null;
				_LastModifiedDate_W = null;
				_LastModifiedBy_W = null;
				_SerializedReport_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _ReportName_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _ReportType_W = null;
			private WhereParameter _ReportStyle_W = null;
			private WhereParameter _PaperKind_W = null;
			private WhereParameter _PaperOrientation_W = null;
			private WhereParameter _PageNumbering_W = null;
			private WhereParameter _CreatedDate_W = null;
			private WhereParameter _LastModifiedDate_W = null;
			private WhereParameter _LastModifiedBy_W = null;
			private WhereParameter _SerializedReport_W = null;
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
			return _QRreports.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _QRreports.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region ICommand Generation
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRreportsInsert]";
			CreateParameters(cmd);
			cmd.Parameters[_QRreports.Parameters.Id.ParameterName].Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRreportsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QRreportsDelete]";
			SqlParameter p = cmd.Parameters.Add(_QRreports.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_QRreports.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.ReportName);
			p.SourceColumn = ColumnNames.ReportName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.ReportStyle);
			p.SourceColumn = ColumnNames.ReportStyle;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.PaperKind);
			p.SourceColumn = ColumnNames.PaperKind;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.PaperOrientation);
			p.SourceColumn = ColumnNames.PaperOrientation;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.PageNumbering);
			p.SourceColumn = ColumnNames.PageNumbering;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.CreatedDate);
			p.SourceColumn = ColumnNames.CreatedDate;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.LastModifiedDate);
			p.SourceColumn = ColumnNames.LastModifiedDate;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.LastModifiedBy);
			p.SourceColumn = ColumnNames.LastModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_QRreports.Parameters.SerializedReport);
			p.SourceColumn = ColumnNames.SerializedReport;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	}
}
