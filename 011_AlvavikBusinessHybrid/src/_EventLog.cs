/*
 * An abstract entity class over the "EventLog" source, built on the dOOdads SqlClientEntity base.
 * It reads rows through stored procedures whose names start with SchemaStoredProcedure, and it
 * exposes each column as a typed property and as a string property that treats an empty string as
 * database null. The nested WhereClause builds filters by adding WhereParameter objects to the
 * entity's Query. ColumnNames and PropertyNames map names both ways, without regard to case.
 * Insert, update and delete commands are stored procedures whose parameters are tied to row
 * columns through SourceColumn, so the base class can push changed rows through them.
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
	/// <summary>
	/// Being abstract, this class is used only through a subclass. The two public name-mapping
	/// methods further down pass their work to the nested ColumnNames and PropertyNames lookup
	/// tables.
	/// </summary>
	public abstract class _EventLog : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both QuerySource and MappingName are set to "EventLog". The base class uses these when
		/// it builds dynamic queries and maps the loaded table. A subclass constructor runs after
		/// this one and can replace either value.
		/// </summary>
		public _EventLog()
		{
			this.QuerySource = "EventLog";
			this.MappingName = "EventLog";
		}

		#region Auto Generated


	
		/// <summary>
		/// This adds nothing to the base AddNew. It stays as an override point, so a subclass can
		/// set column defaults on the new row by overriding it again.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached WhereClause is dropped before the base flush. If it were kept, its cached
		/// WhereParameter objects would outlive the data, and the next Where access would return
		/// stale filters instead of a fresh clause.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// A null parameter list is passed because the load-all procedure takes no arguments. The
		/// procedure name is SchemaStoredProcedure and the fixed suffix joined inside one pair of
		/// square brackets. The return value is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			
  ListDictionary parameters = null;
			
  return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_EventLogLoadAll]", parameters);
		}
	
	  public virtual bool LoadByPrimaryKey(int  Id)
	  {
	    ListDictionary parameters = new ListDictionary();
	    // Parameters.Id builds a new SqlParameter on each call, so this dictionary key is a fresh
	    // object.
	    parameters.Add(_EventLog.Parameters.Id, Id);
	    
	    return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_EventLogLoadByPrimaryKey]", parameters);
	  }
		
		/// <summary>
		/// The column read here is "id", in lower case, the same as ColumnNames.Id. Its property
		/// name is "Id", which is the one pair whose column and property spellings differ. All
		/// typed getters and setters read and write the entity's current row through the base
		/// Getxxx and Setxxx helpers.
		/// </summary>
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
		
		public virtual DateTime StartTime
		{
			get
			{
				return base.GetDateTime("StartTime");
			}

			set
			{
				base.SetDateTime("StartTime", value);
			}
		}
		
		public virtual DateTime EndTime
		{
			get
			{
				return base.GetDateTime("EndTime");
			}

			set
			{
				base.SetDateTime("EndTime", value);
			}
		}
		
		public virtual decimal DeltaTime
		{
			get
			{
				return base.Getdecimal("DeltaTime");
			}

			set
			{
				base.Setdecimal("DeltaTime", value);
			}
		}
		
		public virtual string EventType
		{
			get
			{
				return base.Getstring("EventType");
			}

			set
			{
				base.Setstring("EventType", value);
			}
		}
		
		public virtual string Server
		{
			get
			{
				return base.Getstring("Server");
			}

			set
			{
				base.Setstring("Server", value);
			}
		}
		
		public virtual string DirectoryName
		{
			get
			{
				return base.Getstring("DirectoryName");
			}

			set
			{
				base.Setstring("DirectoryName", value);
			}
		}
		
		public virtual string TableName
		{
			get
			{
				return base.Getstring("TableName");
			}

			set
			{
				base.Setstring("TableName", value);
			}
		}
		
		/// <summary>
		/// RecordKey is an int column. Its parameter is declared as Int with size 0, and the size
		/// is not used for that fixed-size type.
		/// </summary>
		public virtual int RecordKey
		{
			get
			{
				return base.Getint("RecordKey");
			}

			set
			{
				base.Setint("RecordKey", value);
			}
		}
		
		public virtual string EventCategory
		{
			get
			{
				return base.Getstring("EventCategory");
			}

			set
			{
				base.Setstring("EventCategory", value);
			}
		}
		
		public virtual string EventFunction
		{
			get
			{
				return base.Getstring("EventFunction");
			}

			set
			{
				base.Setstring("EventFunction", value);
			}
		}
		
		public virtual string Request
		{
			get
			{
				return base.Getstring("Request");
			}

			set
			{
				base.Setstring("Request", value);
			}
		}
		
		public virtual int ResultCount
		{
			get
			{
				return base.Getint("ResultCount");
			}

			set
			{
				base.Setint("ResultCount", value);
			}
		}
		
		/// <summary>
		/// Notes, like Request, uses size -1, so its length is not capped at the parameter level.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return base.Getstring("Notes");
			}

			set
			{
				base.Setstring("Notes", value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Each s_ property converts between a string and the column value. The getter returns
		/// string.Empty when the column is null; otherwise it returns the base helper's string
		/// form. The setter sets the column to null only for exactly string.Empty. Any other value,
		/// null included, is parsed by the base SetxxxAsString helper and then assigned through the
		/// typed virtual property, so an override of that property still runs. For example, s_Id =
		/// "" makes the id column null, while s_Id = "42" parses the text and sets Id to 42.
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
		/// The date text is parsed by SetDateTimeAsString. How text that is not a valid date is
		/// handled depends on that base helper.
		/// </summary>
		public virtual string s_StartTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.StartTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.StartTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.StartTime);
				else
					this.StartTime = base.SetDateTimeAsString(ColumnNames.StartTime, value);
			}
		}
		
		public virtual string s_EndTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EndTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EndTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EndTime);
				else
					this.EndTime = base.SetDateTimeAsString(ColumnNames.EndTime, value);
			}
		}
		
		public virtual string s_DeltaTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DeltaTime) ? string.Empty : base.GetdecimalAsString(ColumnNames.DeltaTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DeltaTime);
				else
					this.DeltaTime = base.SetdecimalAsString(ColumnNames.DeltaTime, value);
			}
		}
		
		/// <summary>
		/// For string columns the parse step still goes through SetstringAsString, so these
		/// properties follow the same pattern as the numeric ones.
		/// </summary>
		public virtual string s_EventType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EventType) ? string.Empty : base.GetstringAsString(ColumnNames.EventType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EventType);
				else
					this.EventType = base.SetstringAsString(ColumnNames.EventType, value);
			}
		}
		
		public virtual string s_Server
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Server) ? string.Empty : base.GetstringAsString(ColumnNames.Server);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Server);
				else
					this.Server = base.SetstringAsString(ColumnNames.Server, value);
			}
		}
		
		public virtual string s_DirectoryName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DirectoryName) ? string.Empty : base.GetstringAsString(ColumnNames.DirectoryName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DirectoryName);
				else
					this.DirectoryName = base.SetstringAsString(ColumnNames.DirectoryName, value);
			}
		}
		
		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}
		
		public virtual string s_RecordKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecordKey) ? string.Empty : base.GetintAsString(ColumnNames.RecordKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordKey);
				else
					this.RecordKey = base.SetintAsString(ColumnNames.RecordKey, value);
			}
		}
		
		public virtual string s_EventCategory
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EventCategory) ? string.Empty : base.GetstringAsString(ColumnNames.EventCategory);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EventCategory);
				else
					this.EventCategory = base.SetstringAsString(ColumnNames.EventCategory, value);
			}
		}
		
		public virtual string s_EventFunction
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EventFunction) ? string.Empty : base.GetstringAsString(ColumnNames.EventFunction);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EventFunction);
				else
					this.EventFunction = base.SetstringAsString(ColumnNames.EventFunction, value);
			}
		}
		
		public virtual string s_Request
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Request) ? string.Empty : base.GetstringAsString(ColumnNames.Request);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Request);
				else
					this.Request = base.SetstringAsString(ColumnNames.Request, value);
			}
		}
		
		public virtual string s_ResultCount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ResultCount) ? string.Empty : base.GetintAsString(ColumnNames.ResultCount);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ResultCount);
				else
					this.ResultCount = base.SetintAsString(ColumnNames.ResultCount, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// This filter builder is tied to one entity. Each column property returns a WhereParameter
		/// that has already been added to that entity's Query, so setting its value and operator
		/// shapes the next query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept as a BusinessEntity, and only its Query is used here. The Where
			/// property passes the owning _EventLog.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter is created on first use and reused for the life of this
			/// WhereClause.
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
			/// Unlike the cached properties on WhereClause, each property here creates a new
			/// WhereParameter and adds it to the Query on every access. Reading TearOff.StartTime
			/// twice therefore adds two separate StartTime conditions, for example a lower bound
			/// and an upper bound on the same column.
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
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.Id, _EventLog.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter StartTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.StartTime, _EventLog.Parameters.StartTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EndTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.EndTime, _EventLog.Parameters.EndTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DeltaTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.DeltaTime, _EventLog.Parameters.DeltaTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EventType
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.EventType, _EventLog.Parameters.EventType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Server
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.Server, _EventLog.Parameters.Server);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.DirectoryName, _EventLog.Parameters.DirectoryName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.TableName, _EventLog.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter RecordKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.RecordKey, _EventLog.Parameters.RecordKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EventCategory
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.EventCategory, _EventLog.Parameters.EventCategory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EventFunction
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.EventFunction, _EventLog.Parameters.EventFunction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Request
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.Request, _EventLog.Parameters.Request);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ResultCount
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.ResultCount, _EventLog.Parameters.ResultCount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_EventLog.ColumnNames.Notes, _EventLog.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// This is the clause whose entity Query receives every parameter created here.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first access takes a parameter from TearOff, which adds it to the Query, and
			/// caches it. Later accesses return the same object and add nothing. Where.Id used
			/// twice therefore describes one condition, not two.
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
		
			/// <summary>
			/// StartTime and the column properties after it use the same cache-on-first-use pattern
			/// as Id.
			/// </summary>
			public WhereParameter StartTime
			{
				get
				{
					if(_StartTime_W == null)
					{
						_StartTime_W = TearOff.StartTime;
					}

					return _StartTime_W;
				}
			}
		
			public WhereParameter EndTime
			{
				get
				{
					if(_EndTime_W == null)
					{
						_EndTime_W = TearOff.EndTime;
					}

					return _EndTime_W;
				}
			}
		
			public WhereParameter DeltaTime
			{
				get
				{
					if(_DeltaTime_W == null)
					{
						_DeltaTime_W = TearOff.DeltaTime;
					}

					return _DeltaTime_W;
				}
			}
		
			public WhereParameter EventType
			{
				get
				{
					if(_EventType_W == null)
					{
						_EventType_W = TearOff.EventType;
					}

					return _EventType_W;
				}
			}
		
			public WhereParameter Server
			{
				get
				{
					if(_Server_W == null)
					{
						_Server_W = TearOff.Server;
					}

					return _Server_W;
				}
			}
		
			public WhereParameter DirectoryName
			{
				get
				{
					if(_DirectoryName_W == null)
					{
						_DirectoryName_W = TearOff.DirectoryName;
					}

					return _DirectoryName_W;
				}
			}
		
			public WhereParameter TableName
			{
				get
				{
					if(_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}

					return _TableName_W;
				}
			}
		
			public WhereParameter RecordKey
			{
				get
				{
					if(_RecordKey_W == null)
					{
						_RecordKey_W = TearOff.RecordKey;
					}

					return _RecordKey_W;
				}
			}
		
			public WhereParameter EventCategory
			{
				get
				{
					if(_EventCategory_W == null)
					{
						_EventCategory_W = TearOff.EventCategory;
					}

					return _EventCategory_W;
				}
			}
		
			public WhereParameter EventFunction
			{
				get
				{
					if(_EventFunction_W == null)
					{
						_EventFunction_W = TearOff.EventFunction;
					}

					return _EventFunction_W;
				}
			}
		
			public WhereParameter Request
			{
				get
				{
					if(_Request_W == null)
					{
						_Request_W = TearOff.Request;
					}

					return _Request_W;
				}
			}
		
			public WhereParameter ResultCount
			{
				get
				{
					if(_ResultCount_W == null)
					{
						_ResultCount_W = TearOff.ResultCount;
					}

					return _ResultCount_W;
				}
			}
		
			public WhereParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}

					return _Notes_W;
				}
			}
		
		
			/// <summary>
			/// Every cached parameter is cleared and the Query's where parameters are flushed. Both
			/// steps are needed. Clearing only the caches would leave the old conditions in the
			/// query. Flushing only the query would leave the cached properties returning
			/// parameters the query no longer holds, so new values set on them would have no
			/// effect. The shared TearOff object is kept, since it holds no per-filter state.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
		
				_StartTime_W = null;
		
				_EndTime_W = null;
		
				_DeltaTime_W = null;
		
				_EventType_W = null;
		
				_Server_W = null;
		
				_DirectoryName_W = null;
		
				_TableName_W = null;
		
				_RecordKey_W = null;
		
				_EventCategory_W = null;
		
				_EventFunction_W = null;
		
				_Request_W = null;
		
				_ResultCount_W = null;
		
				_Notes_W = null;
		
				this._entity.Query.FlushWhereParameters();
				
			}
		
			/// <summary>
			/// Each _xxx_W field caches the parameter for one column. It stays null until that
			/// column's property is first read or after WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W;
		
			private WhereParameter _StartTime_W;
		
			private WhereParameter _EndTime_W;
		
			private WhereParameter _DeltaTime_W;
		
			private WhereParameter _EventType_W;
		
			private WhereParameter _Server_W;
		
			private WhereParameter _DirectoryName_W;
		
			private WhereParameter _TableName_W;
		
			private WhereParameter _RecordKey_W;
		
			private WhereParameter _EventCategory_W;
		
			private WhereParameter _EventFunction_W;
		
			private WhereParameter _Request_W;
		
			private WhereParameter _ResultCount_W;
		
			private WhereParameter _Notes_W;
		

		
			private BusinessEntity _entity;
			/// <summary>
			/// The tear-off helper is created lazily by the TearOff property.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// The WhereClause is created on first access and cached per entity. FlushData sets it back
		/// to null, so the next access after a flush gets a clause with empty caches.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}

				return this._whereClause;
			}
		}

		private WhereClause _whereClause = null;
		#endregion
		
		/// <summary>
		/// The name lookup does not depend on case. It returns the property name for a known column
		/// and null for any name not in the table.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _EventLog.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// This is the reverse lookup of ColumnNameToPropertyName. Its match also ignores case, and
		/// it returns null for names it does not know.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _EventLog.PropertyNames.ToColumnName(propertyName);
		}
	
		#region Parameters
		/// <summary>
		/// Each static getter returns a new SqlParameter on every call. This matters because an
		/// ADO.NET SqlParameter can belong to only one command's parameter collection at a time, so
		/// sharing one instance between the insert and update commands would fail. The parameter
		/// name, SqlDbType and size set here are what the stored procedures receive.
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

			public static SqlParameter StartTime
			{
				get
				{
					return new SqlParameter("@StartTime", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter EndTime
			{
				get
				{
					return new SqlParameter("@EndTime", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter DeltaTime
			{
				get
				{
					return new SqlParameter("@DeltaTime", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter EventType
			{
				get
				{
					// Size 20 here matches the limit on EventType described above.
					return new SqlParameter("@EventType", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Server
			{
				get
				{
					return new SqlParameter("@Server", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter DirectoryName
			{
				get
				{
					return new SqlParameter("@DirectoryName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter RecordKey
			{
				get
				{
					return new SqlParameter("@RecordKey", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter EventCategory
			{
				get
				{
					return new SqlParameter("@EventCategory", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter EventFunction
			{
				get
				{
					return new SqlParameter("@EventFunction", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Request
			{
				get
				{
					return new SqlParameter("@Request", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter ResultCount
			{
				get
				{
					return new SqlParameter("@ResultCount", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NVarChar, -1);
				}
			}

		}
		#endregion	
	
		#region ColumnNames
		/// <summary>
		/// These constants are the DataTable column names. SourceColumn uses them to bind command
		/// parameters, and the s_ properties use them to test and set nulls. "id" is the only one
		/// whose spelling differs from its property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string StartTime = "StartTime";
			public const string EndTime = "EndTime";
			public const string DeltaTime = "DeltaTime";
			public const string EventType = "EventType";
			public const string Server = "Server";
			public const string DirectoryName = "DirectoryName";
			public const string TableName = "TableName";
			public const string RecordKey = "RecordKey";
			public const string EventCategory = "EventCategory";
			public const string EventFunction = "EventFunction";
			public const string Request = "Request";
			public const string ResultCount = "ResultCount";
			public const string Notes = "Notes";

			/// <summary>
			/// The table is filled on the first call and kept in a static field, so it is shared by
			/// every instance. Keys are column names in lower case. For example, "ID" is lowered to
			/// "id" and maps to "Id", and "STARTTIME" maps to "StartTime". A name that is not a key
			/// yields null from the Hashtable indexer. A null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _EventLog.PropertyNames.Id;
					ht[StartTime.ToLower()] = _EventLog.PropertyNames.StartTime;
					ht[EndTime.ToLower()] = _EventLog.PropertyNames.EndTime;
					ht[DeltaTime.ToLower()] = _EventLog.PropertyNames.DeltaTime;
					ht[EventType.ToLower()] = _EventLog.PropertyNames.EventType;
					ht[Server.ToLower()] = _EventLog.PropertyNames.Server;
					ht[DirectoryName.ToLower()] = _EventLog.PropertyNames.DirectoryName;
					ht[TableName.ToLower()] = _EventLog.PropertyNames.TableName;
					ht[RecordKey.ToLower()] = _EventLog.PropertyNames.RecordKey;
					ht[EventCategory.ToLower()] = _EventLog.PropertyNames.EventCategory;
					ht[EventFunction.ToLower()] = _EventLog.PropertyNames.EventFunction;
					ht[Request.ToLower()] = _EventLog.PropertyNames.Request;
					ht[ResultCount.ToLower()] = _EventLog.PropertyNames.ResultCount;
					ht[Notes.ToLower()] = _EventLog.PropertyNames.Notes;
				}
				// The argument is lowered the same way as the keys. Without that, "Id" would miss
				// the stored "id" key.
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// These constants hold the public property names of the typed accessors. ToColumnName maps
		/// them back to column names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string StartTime = "StartTime";
			public const string EndTime = "EndTime";
			public const string DeltaTime = "DeltaTime";
			public const string EventType = "EventType";
			public const string Server = "Server";
			public const string DirectoryName = "DirectoryName";
			public const string TableName = "TableName";
			public const string RecordKey = "RecordKey";
			public const string EventCategory = "EventCategory";
			public const string EventFunction = "EventFunction";
			public const string Request = "Request";
			public const string ResultCount = "ResultCount";
			public const string Notes = "Notes";

			/// <summary>
			/// This is built the same way as ToPropertyName, but keyed by lower-case property
			/// names. For example, "startTime" becomes "starttime" and maps to "StartTime", and
			/// "ID" maps to the column "id".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _EventLog.ColumnNames.Id;
					ht[StartTime.ToLower()] = _EventLog.ColumnNames.StartTime;
					ht[EndTime.ToLower()] = _EventLog.ColumnNames.EndTime;
					ht[DeltaTime.ToLower()] = _EventLog.ColumnNames.DeltaTime;
					ht[EventType.ToLower()] = _EventLog.ColumnNames.EventType;
					ht[Server.ToLower()] = _EventLog.ColumnNames.Server;
					ht[DirectoryName.ToLower()] = _EventLog.ColumnNames.DirectoryName;
					ht[TableName.ToLower()] = _EventLog.ColumnNames.TableName;
					ht[RecordKey.ToLower()] = _EventLog.ColumnNames.RecordKey;
					ht[EventCategory.ToLower()] = _EventLog.ColumnNames.EventCategory;
					ht[EventFunction.ToLower()] = _EventLog.ColumnNames.EventFunction;
					ht[Request.ToLower()] = _EventLog.ColumnNames.Request;
					ht[ResultCount.ToLower()] = _EventLog.ColumnNames.ResultCount;
					ht[Notes.ToLower()] = _EventLog.ColumnNames.Notes;
				}
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// These constants name the s_ string properties, one for each column. Nothing in this
		/// class reads them.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string StartTime = "s_StartTime";
			public const string EndTime = "s_EndTime";
			public const string DeltaTime = "s_DeltaTime";
			public const string EventType = "s_EventType";
			public const string Server = "s_Server";
			public const string DirectoryName = "s_DirectoryName";
			public const string TableName = "s_TableName";
			public const string RecordKey = "s_RecordKey";
			public const string EventCategory = "s_EventCategory";
			public const string EventFunction = "s_EventFunction";
			public const string Request = "s_Request";
			public const string ResultCount = "s_ResultCount";
			public const string Notes = "s_Notes";
		}
		#endregion
		
		#region Protected IDbCommand Override Methods
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_EventLogInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[_EventLog.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		 
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_EventLogUpdate]";
			CreateParameters(cmd);
			return cmd;	
		}
		
		/// <summary>
		/// Delete needs only the key. It is taken from the row's Current version, as in the insert
		/// and update commands.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_EventLogDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_EventLog.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
		
		/// <summary>
		/// This adds one parameter per column in a fixed order. Each parameter takes its value from
		/// the matching DataTable column, through SourceColumn, in the row's Current version. A
		/// column added to the table needs a matching Parameters member, a ColumnNames constant and
		/// a block here, or the insert and update procedures will not receive it. The same command
		/// is returned so that the result can be chained.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;

			p = cmd.Parameters.Add(_EventLog.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.StartTime);
			p.SourceColumn = ColumnNames.StartTime;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.EndTime);
			p.SourceColumn = ColumnNames.EndTime;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.DeltaTime);
			p.SourceColumn = ColumnNames.DeltaTime;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.EventType);
			p.SourceColumn = ColumnNames.EventType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.Server);
			p.SourceColumn = ColumnNames.Server;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.DirectoryName);
			p.SourceColumn = ColumnNames.DirectoryName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.RecordKey);
			p.SourceColumn = ColumnNames.RecordKey;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.EventCategory);
			p.SourceColumn = ColumnNames.EventCategory;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.EventFunction);
			p.SourceColumn = ColumnNames.EventFunction;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.Request);
			p.SourceColumn = ColumnNames.Request;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.ResultCount);
			p.SourceColumn = ColumnNames.ResultCount;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EventLog.Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			// The command returned here is the one that was passed in, now filled with all
			// fourteen parameters.
			return cmd;
		}

		#endregion		
		
	}
}
