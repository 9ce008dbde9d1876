/*
 * Defines an abstract data-access entity for the AuditTrail query source, built on the dOOdads
 * SqlClientEntity base and backed by SQL Server stored procedures. Typed properties read and write
 * the current row's columns by column name. The s_ string properties do the same through text,
 * treating an empty string as a database null. Loads call stored procedures whose names are
 * prefixed by SchemaStoredProcedure. The insert, update and delete command overrides bind each
 * SqlParameter to a row column through SourceColumn. The Where property lazily builds a
 * WhereClause whose parameters register themselves on the entity's Query, and FlushData discards
 * it.
 */
using System; 
using MyGeneration.dOOdads;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work with a derived class; IBusinessEntityMappingLookups is met by
	/// ColumnNameToPropertyName and PropertyNameToColumnName near the end of the class.
	/// </summary>
	public abstract class _AuditTrail : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region WhereClause

		/// <summary>
		/// Caches at most one WhereParameter per column. The first read of a property creates the
		/// parameter through TearOff, which also adds it to the entity's Query; later reads return
		/// that same object without adding it again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use and reused afterwards; the cached column
			/// properties below all go through it.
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
			/// Unlike the outer clause, every property read here builds a new WhereParameter and
			/// adds it to the Query. Reading the same property twice therefore adds two conditions,
			/// which lets a caller put two conditions on one column, such as a lower and an upper
			/// EventTime bound.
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
						// Pairs the column name with a freshly built SqlParameter from the
						// Parameters class, so no two conditions share a parameter object.
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.Id, _AuditTrail.Parameters.Id);
						// A getter with a side effect: merely reading this property changes the
						// query that the entity will run.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.UserName, _AuditTrail.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EventTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.EventTime, _AuditTrail.Parameters.EventTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ComputerName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.ComputerName, _AuditTrail.Parameters.ComputerName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.DirectoryName, _AuditTrail.Parameters.DirectoryName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DirectoryCaption
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.DirectoryCaption, _AuditTrail.Parameters.DirectoryCaption);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.TableName, _AuditTrail.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EventType
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.EventType, _AuditTrail.Parameters.EventType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PrimaryKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.PrimaryKey, _AuditTrail.Parameters.PrimaryKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ReadableKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.ReadableKey, _AuditTrail.Parameters.ReadableKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter RecordInfo
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrail.ColumnNames.RecordInfo, _AuditTrail.Parameters.RecordInfo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Back-reference used to reach the owning clause's _entity and its Query.
				/// </summary>
				private _AuditTrail.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the cached Id condition if one exists; otherwise creates and caches it.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{
					if(_Id_W == null)
					{
						// Going through TearOff means the parameter is already registered on the
						// Query by the time it is cached here.
						_Id_W = TearOff.Id;
					}

					return _Id_W;
				}
			}
		
			public WhereParameter UserName
			{
				get 
				{
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}

					return _UserName_W;
				}
			}
		
			public WhereParameter EventTime
			{
				get 
				{
					if(_EventTime_W == null)
					{
						_EventTime_W = TearOff.EventTime;
					}

					return _EventTime_W;
				}
			}
		
			public WhereParameter ComputerName
			{
				get 
				{
					if(_ComputerName_W == null)
					{
						_ComputerName_W = TearOff.ComputerName;
					}

					return _ComputerName_W;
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
		
			public WhereParameter DirectoryCaption
			{
				get 
				{
					if(_DirectoryCaption_W == null)
					{
						_DirectoryCaption_W = TearOff.DirectoryCaption;
					}

					return _DirectoryCaption_W;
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
		
			public WhereParameter PrimaryKey
			{
				get 
				{
					if(_PrimaryKey_W == null)
					{
						_PrimaryKey_W = TearOff.PrimaryKey;
					}

					return _PrimaryKey_W;
				}
			}
		
			public WhereParameter ReadableKey
			{
				get 
				{
					if(_ReadableKey_W == null)
					{
						_ReadableKey_W = TearOff.ReadableKey;
					}

					return _ReadableKey_W;
				}
			}
		
			public WhereParameter RecordInfo
			{
				get 
				{
					if(_RecordInfo_W == null)
					{
						_RecordInfo_W = TearOff.RecordInfo;
					}

					return _RecordInfo_W;
				}
			}
	
			/// <summary>
			/// Both halves are needed. Flushing only the Query would leave the cached objects in
			/// place, and the getters would hand them back without adding them to the Query again.
			/// Clearing only the fields would leave the old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_UserName_W = null;
				_EventTime_W = null;
				_ComputerName_W = null;
				_DirectoryName_W = null;
				_DirectoryCaption_W = null;
				_TableName_W = null;
				_EventType_W = null;
				_PrimaryKey_W = null;
				_ReadableKey_W = null;
				_RecordInfo_W = null;
				// Removes from the entity's Query every condition that was added, including those
				// added directly through TearOff.
				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// Each field stays null until its property is first read, and returns to null in
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _EventTime_W = null;
			private WhereParameter _ComputerName_W = null;
			private WhereParameter _DirectoryName_W = null;
			private WhereParameter _DirectoryCaption_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _EventType_W = null;
			private WhereParameter _PrimaryKey_W = null;
			private WhereParameter _ReadableKey_W = null;
			private WhereParameter _RecordInfo_W = null;
	
			private TearOffWhereParameter _tearOff = null;
		
			/// <summary>
			/// The entity whose Query receives every condition built by this clause; it is set once
			/// in the constructor.
			/// </summary>
			private BusinessEntity _entity = null;
		}
	
			
		#endregion

		#region Parameters
		
		/// <summary>
		/// Each getter returns a new SqlParameter on every call. An ADO.NET SqlParameter can belong
		/// to only one SqlParameterCollection, so the commands and where-conditions below never
		/// share an instance. The NVarChar sizes are in characters; Int and DateTime pass size 0.
		/// </summary>
		public class Parameters
		{
			static public SqlParameter Id
			{
				get
				{
					// The same "@Id" name is used by the load-by-key call and by all three write
					// commands.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
	
			static public SqlParameter UserName
			{
				get
				{
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 20);
				}
			}
	
			static public SqlParameter EventTime
			{
				get
				{
					return new SqlParameter("@EventTime", SqlDbType.DateTime, 0);
				}
			}
	
			static public SqlParameter ComputerName
			{
				get
				{
					return new SqlParameter("@ComputerName", SqlDbType.NVarChar, 50);
				}
			}
	
			static public SqlParameter DirectoryName
			{
				get
				{
					return new SqlParameter("@DirectoryName", SqlDbType.NVarChar, 50);
				}
			}
	
			static public SqlParameter DirectoryCaption
			{
				get
				{
					return new SqlParameter("@DirectoryCaption", SqlDbType.NVarChar, 50);
				}
			}
	
			static public SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 30);
				}
			}
	
			static public SqlParameter EventType
			{
				get
				{
					return new SqlParameter("@EventType", SqlDbType.NVarChar, 30);
				}
			}
	
			static public SqlParameter PrimaryKey
			{
				get
				{
					return new SqlParameter("@PrimaryKey", SqlDbType.NVarChar, 50);
				}
			}
	
			static public SqlParameter ReadableKey
			{
				get
				{
					return new SqlParameter("@ReadableKey", SqlDbType.NVarChar, 100);
				}
			}
	
			static public SqlParameter RecordInfo
			{
				get
				{
					return new SqlParameter("@RecordInfo", SqlDbType.NVarChar, 50);
				}
			}
	
		}

		#endregion
		
		#region ColumnNames

		/// <summary>
		/// Database column names as the base entity's Get/Set methods and the SourceColumn bindings
		/// use them. The key column is lowercase "id", while every other column name matches its
		/// property name exactly.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string UserName = "UserName";
			public const string EventTime = "EventTime";
			public const string ComputerName = "ComputerName";
			public const string DirectoryName = "DirectoryName";
			public const string DirectoryCaption = "DirectoryCaption";
			public const string TableName = "TableName";
			public const string EventType = "EventType";
			public const string PrimaryKey = "PrimaryKey";
			public const string ReadableKey = "ReadableKey";
			public const string RecordInfo = "RecordInfo";
	
			/// <summary>
			/// Builds a hashtable on the first call, keyed by the lower-cased column name, and
			/// lower-cases the argument before the lookup. The match is therefore case-insensitive:
			/// "ID", "Id" and "id" all return "Id". An unknown name returns null, and a null
			/// argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ColumnNames.Id.ToLower()] = "Id";
					ht[ColumnNames.UserName.ToLower()] = "UserName";
					ht[ColumnNames.EventTime.ToLower()] = "EventTime";
					ht[ColumnNames.ComputerName.ToLower()] = "ComputerName";
					ht[ColumnNames.DirectoryName.ToLower()] = "DirectoryName";
					ht[ColumnNames.DirectoryCaption.ToLower()] = "DirectoryCaption";
					ht[ColumnNames.TableName.ToLower()] = "TableName";
					ht[ColumnNames.EventType.ToLower()] = "EventType";
					ht[ColumnNames.PrimaryKey.ToLower()] = "PrimaryKey";
					ht[ColumnNames.ReadableKey.ToLower()] = "ReadableKey";
					ht[ColumnNames.RecordInfo.ToLower()] = "RecordInfo";
				}

				// The Hashtable indexer yields null for a missing key, and casting that null to
				// string is allowed, so the miss reaches the caller as null.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances; it stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;
	
		}

		#endregion

		#region PropertyNames

		public class PropertyNames
		{		
			public const string Id = "Id";
			public const string UserName = "UserName";
			public const string EventTime = "EventTime";
			public const string ComputerName = "ComputerName";
			public const string DirectoryName = "DirectoryName";
			public const string DirectoryCaption = "DirectoryCaption";
			public const string TableName = "TableName";
			public const string EventType = "EventType";
			public const string PrimaryKey = "PrimaryKey";
			public const string ReadableKey = "ReadableKey";
			public const string RecordInfo = "RecordInfo";
	
			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, with the same lazy table,
			/// case-insensitive lookup, and null result for unknown names. Id is the only entry
			/// whose output differs from its input: "Id" or "ID" maps to "id".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PropertyNames.Id.ToLower()] = "id";
					ht[PropertyNames.UserName.ToLower()] = "UserName";
					ht[PropertyNames.EventTime.ToLower()] = "EventTime";
					ht[PropertyNames.ComputerName.ToLower()] = "ComputerName";
					ht[PropertyNames.DirectoryName.ToLower()] = "DirectoryName";
					ht[PropertyNames.DirectoryCaption.ToLower()] = "DirectoryCaption";
					ht[PropertyNames.TableName.ToLower()] = "TableName";
					ht[PropertyNames.EventType.ToLower()] = "EventType";
					ht[PropertyNames.PrimaryKey.ToLower()] = "PrimaryKey";
					ht[PropertyNames.ReadableKey.ToLower()] = "ReadableKey";
					ht[PropertyNames.RecordInfo.ToLower()] = "RecordInfo";
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
	
		}

		#endregion
	
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties below, each the plain property name with an "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{		
			public const string Id = "s_Id";
			public const string UserName = "s_UserName";
			public const string EventTime = "s_EventTime";
			public const string ComputerName = "s_ComputerName";
			public const string DirectoryName = "s_DirectoryName";
			public const string DirectoryCaption = "s_DirectoryCaption";
			public const string TableName = "s_TableName";
			public const string EventType = "s_EventType";
			public const string PrimaryKey = "s_PrimaryKey";
			public const string ReadableKey = "s_ReadableKey";
			public const string RecordInfo = "s_RecordInfo";
	
		}

		#endregion	
	
		/// <summary>
		/// Query source and mapping name are the same "AuditTrail" string.
		/// </summary>
		public _AuditTrail()
		{
			this.QuerySource = "AuditTrail";
			this.MappingName = "AuditTrail";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// The cached clause is dropped before the base flush, so the next read of Where builds a
		/// fresh WhereClause instead of reusing conditions from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list. The procedure name is assembled inside brackets with the
		/// schema prefix; for example, a prefix of "dbo." gives "[dbo.proc_AuditTrailLoadAll]".
		/// Returns whatever LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuditTrailLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_AuditTrail.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuditTrailLoadByPrimaryKey]", parameters);
		}
		
		#region Properties

		/// <summary>
		/// Every typed property reads and writes the current row through the base Get/Set helpers
		/// for its type, addressed by ColumnNames.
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
		
		public virtual string UserName
		{
			get
			{
				return base.Getstring(ColumnNames.UserName);
			}
			
			set
			{
				base.Setstring(ColumnNames.UserName, value);
			}
		}
		
		public virtual DateTime EventTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.EventTime);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.EventTime, value);
			}
		}
		
		public virtual string ComputerName
		{
			get
			{
				return base.Getstring(ColumnNames.ComputerName);
			}
			
			set
			{
				base.Setstring(ColumnNames.ComputerName, value);
			}
		}
		
		public virtual string DirectoryName
		{
			get
			{
				return base.Getstring(ColumnNames.DirectoryName);
			}
			
			set
			{
				base.Setstring(ColumnNames.DirectoryName, value);
			}
		}
		
		public virtual string DirectoryCaption
		{
			get
			{
				return base.Getstring(ColumnNames.DirectoryCaption);
			}
			
			set
			{
				base.Setstring(ColumnNames.DirectoryCaption, value);
			}
		}
		
		public virtual string TableName
		{
			get
			{
				return base.Getstring(ColumnNames.TableName);
			}
			
			set
			{
				base.Setstring(ColumnNames.TableName, value);
			}
		}
		
		public virtual string EventType
		{
			get
			{
				return base.Getstring(ColumnNames.EventType);
			}
			
			set
			{
				base.Setstring(ColumnNames.EventType, value);
			}
		}
		
		public virtual string PrimaryKey
		{
			get
			{
				return base.Getstring(ColumnNames.PrimaryKey);
			}
			
			set
			{
				base.Setstring(ColumnNames.PrimaryKey, value);
			}
		}
		
		public virtual string ReadableKey
		{
			get
			{
				return base.Getstring(ColumnNames.ReadableKey);
			}
			
			set
			{
				base.Setstring(ColumnNames.ReadableKey, value);
			}
		}
		
		public virtual string RecordInfo
		{
			get
			{
				return base.Getstring(ColumnNames.RecordInfo);
			}
			
			set
			{
				base.Setstring(ColumnNames.RecordInfo, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Get yields an empty string when the column is null, and otherwise the base class's text
		/// form of the value. Set treats exactly string.Empty as a request to store a database
		/// null. Any other value, null included, is converted by SetintAsString and assigned
		/// through the Id property, so an override of that setter also runs.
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
		/// Same empty-string and null convention as s_Id. The conversion here goes through
		/// SetstringAsString, and the assignment goes through UserName.
		/// </summary>
		public virtual string s_UserName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserName) ? string.Empty : base.GetstringAsString(ColumnNames.UserName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserName);
				else
					this.UserName = base.SetstringAsString(ColumnNames.UserName, value);
			}
		}
		
		/// <summary>
		/// Same convention as s_Id, with the text parsed by SetDateTimeAsString before the result
		/// is assigned to EventTime.
		/// </summary>
		public virtual string s_EventTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EventTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EventTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EventTime);
				else
					this.EventTime = base.SetDateTimeAsString(ColumnNames.EventTime, value);
			}
		}
		
		public virtual string s_ComputerName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ComputerName) ? string.Empty : base.GetstringAsString(ColumnNames.ComputerName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ComputerName);
				else
					this.ComputerName = base.SetstringAsString(ColumnNames.ComputerName, value);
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
		
		public virtual string s_DirectoryCaption
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DirectoryCaption) ? string.Empty : base.GetstringAsString(ColumnNames.DirectoryCaption);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DirectoryCaption);
				else
					this.DirectoryCaption = base.SetstringAsString(ColumnNames.DirectoryCaption, value);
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
		
		public virtual string s_PrimaryKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PrimaryKey) ? string.Empty : base.GetstringAsString(ColumnNames.PrimaryKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PrimaryKey);
				else
					this.PrimaryKey = base.SetstringAsString(ColumnNames.PrimaryKey, value);
			}
		}
		
		public virtual string s_ReadableKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReadableKey) ? string.Empty : base.GetstringAsString(ColumnNames.ReadableKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReadableKey);
				else
					this.ReadableKey = base.SetstringAsString(ColumnNames.ReadableKey, value);
			}
		}
		
		/// <summary>
		/// Same convention as the other string properties, applied to the RecordInfo column.
		/// </summary>
		public virtual string s_RecordInfo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecordInfo) ? string.Empty : base.GetstringAsString(ColumnNames.RecordInfo);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordInfo);
				else
					this.RecordInfo = base.SetstringAsString(ColumnNames.RecordInfo, value);
			}
		}
		
		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Created on first read and kept until FlushData clears it, so successive reads share the
		/// same cached conditions.
		/// </summary>
		public _AuditTrail.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _AuditTrail.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private _AuditTrail.WhereClause _whereClause = null;
		#endregion

	
		/// <summary>
		/// Interface member; it delegates to the static case-insensitive lookup, so it returns null
		/// for a name the table does not know.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _AuditTrail.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Interface member; it delegates to PropertyNames.ToColumnName and returns null for an
		/// unknown property name.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _AuditTrail.PropertyNames.ToColumnName(propertyName);
		}
	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailInsert]";
			this.CreateParameters(cmd);
			SqlParameter p;
			// Finds the parameter by name: the fresh object from Parameters only supplies the name
			// "@Id", and the instance actually changed is the one CreateParameters added to cmd.
			p = (SqlParameter)cmd.Parameters[_AuditTrail.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailUpdate]";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_AuditTrail.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds the eleven parameters in a fixed order, each bound by SourceColumn to its column
		/// and reading the row's Current version. Adding or removing a column requires matching
		/// changes here and in the stored procedures. The method returns the same command it was
		/// given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter p;
			p = cmd.Parameters.Add(_AuditTrail.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.UserName);
			p.SourceColumn = ColumnNames.UserName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.EventTime);
			p.SourceColumn = ColumnNames.EventTime;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.ComputerName);
			p.SourceColumn = ColumnNames.ComputerName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.DirectoryName);
			p.SourceColumn = ColumnNames.DirectoryName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.DirectoryCaption);
			p.SourceColumn = ColumnNames.DirectoryCaption;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.TableName);
			p.SourceColumn = ColumnNames.TableName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.EventType);
			p.SourceColumn = ColumnNames.EventType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.PrimaryKey);
			p.SourceColumn = ColumnNames.PrimaryKey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.ReadableKey);
			p.SourceColumn = ColumnNames.ReadableKey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_AuditTrail.Parameters.RecordInfo);
			p.SourceColumn = ColumnNames.RecordInfo;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
