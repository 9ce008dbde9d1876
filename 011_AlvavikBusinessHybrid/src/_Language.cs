/*
 * Maps the rows of a "Language" table onto a dOOdads SqlClientEntity. Each column is exposed both
 * as a typed property and as a string property. Loading, inserting, updating and deleting go
 * through stored procedures whose names start with SchemaStoredProcedure. Loads pass a
 * ListDictionary of SqlParameter keys to LoadFromSql, and saves use the command factories near the
 * end, which bind each parameter to a data column through SourceColumn. The nested WhereClause
 * adds query conditions to the entity's Query object, and the nested name classes convert between
 * column names and property names for the IBusinessEntityMappingLookups members.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;		
#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a subclass is instantiated, and it inherits every accessor, lookup and
	/// command factory below.
	/// </summary>
	public abstract class _Language : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets QuerySource and MappingName to "Language" for every instance; a subclass that needs
		/// other values has to overwrite them after this constructor runs.
		/// </summary>
		public _Language()
		{
			this.QuerySource = "Language";
			this.MappingName = "Language";
		}
	
		/// <summary>
		/// Adds no behaviour of its own and forwards straight to the base AddNew.
		/// </summary>
		public override void AddNew()
		{
		    base.AddNew();
		}
		
		/// <summary>
		/// Dropping _whereClause before the base flush means the next read of Where builds a new
		/// WhereClause, so stale cached WhereParameter objects are not handed back after the data
		/// is flushed.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll
		
		public bool LoadAll()
		{
			// A null dictionary is passed because the load-all procedure is called with no
			// arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LanguageLoadAll]", parameters);
		}
		
		#endregion
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The ListDictionary key is a newly built SqlParameter from Parameters.Id, and its
			// value is the id to look up.
			parameters.Add(_Language.Parameters.Id, Id);
	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LanguageLoadByPrimaryKey]", parameters);
		}
		
		#endregion		
		
		#region Properties
		
		/// <summary>
		/// Typed accessors read and write the current row through the base Get/Set helpers, keyed
		/// by the ColumnNames constants. The s_ properties further down wrap the same columns as
		/// text.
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
		
		public virtual int MessageID
		{
			get
			{
				return base.Getint(ColumnNames.MessageID);
			}
			
			set
			{
				base.Setint(ColumnNames.MessageID, value);
			}
		}
		
		public virtual string Language
		{
			get
			{
				return base.Getstring(ColumnNames.Language);
			}
			
			set
			{
				base.Setstring(ColumnNames.Language, value);
			}
		}
		
		public virtual string CharacterSet
		{
			get
			{
				return base.Getstring(ColumnNames.CharacterSet);
			}
			
			set
			{
				base.Setstring(ColumnNames.CharacterSet, value);
			}
		}
		
		public virtual string Message
		{
			get
			{
				return base.Getstring(ColumnNames.Message);
			}
			
			set
			{
				base.Setstring(ColumnNames.Message, value);
			}
		}
		
		public virtual string Add_by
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
		
		public virtual DateTime Add_dte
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
		
		public virtual string Change_by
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
		
		public virtual DateTime Change_dte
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
		
		/// <summary>
		/// Reads and writes the column named by ColumnNames.Appr_trans, so this property and
		/// s_Appr_trans address the same bit column.
		/// </summary>
		public virtual bool Appr_term
		{
			get
			{
				return base.Getbool(ColumnNames.Appr_trans);
			}
			
			set
			{
				base.Setbool(ColumnNames.Appr_trans, value);
			}
		}
		/// <summary>
		/// The getter returns string.Empty when the column holds a database null and otherwise
		/// returns the value formatted as text. The setter turns string.Empty into a database null
		/// and otherwise converts the text through SetintAsString, then assigns the result through
		/// the typed Id property.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only a value equal to string.Empty takes the null branch. Whitespace, other text
				// and a null reference (which is not equal to string.Empty) all go to the
				// conversion helper.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = SetintAsString(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Same empty-string and null mapping as s_Id, applied to MessageID.
		/// </summary>
		public virtual string s_MessageID
		{
			get
			{
				return IsColumnNull(ColumnNames.MessageID) ? string.Empty : GetintAsString(ColumnNames.MessageID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MessageID);
				else
					this.MessageID = SetintAsString(ColumnNames.MessageID, value);
			}
		}
		
		/// <summary>
		/// String columns still go through GetstringAsString and SetstringAsString, so setting ""
		/// stores a database null rather than an empty string.
		/// </summary>
		public virtual string s_Language
		{
			get
			{
				return IsColumnNull(ColumnNames.Language) ? string.Empty : GetstringAsString(ColumnNames.Language);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Language);
				else
					this.Language = SetstringAsString(ColumnNames.Language, value);
			}
		}
		
		public virtual string s_CharacterSet
		{
			get
			{
				return IsColumnNull(ColumnNames.CharacterSet) ? string.Empty : GetstringAsString(ColumnNames.CharacterSet);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CharacterSet);
				else
					this.CharacterSet = SetstringAsString(ColumnNames.CharacterSet, value);
			}
		}
		
		public virtual string s_Message
		{
			get
			{
				return IsColumnNull(ColumnNames.Message) ? string.Empty : GetstringAsString(ColumnNames.Message);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Message);
				else
					this.Message = SetstringAsString(ColumnNames.Message, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Same pattern for a DateTime column: a null column reads back as "", and any other text
		/// is converted by SetDateTimeAsString before it is assigned to Add_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_by) ? string.Empty : GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		/// <summary>
		/// Same DateTime handling as s_Add_dte, applied to Change_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_dte) ? string.Empty : GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// Non-empty text is converted by SetboolAsString and stored through the Appr_term
		/// property.
		/// </summary>
		public virtual string s_Appr_trans
		{
			get
			{
				return IsColumnNull(ColumnNames.Appr_trans) ? string.Empty : GetboolAsString(ColumnNames.Appr_trans);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_trans);
				else
					this.Appr_term = SetboolAsString(ColumnNames.Appr_trans, value);
			}
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Data column names, used as keys by the Get/Set helpers and as SourceColumn on every
		/// command parameter. The Id column is spelled "id" in lower case, while its property is
		/// "Id".
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string MessageID = "MessageID";
            public const string Language = "Language";
            public const string CharacterSet = "CharacterSet";
            public const string Message = "Message";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string Appr_trans = "Appr_trans";

			/// <summary>
			/// Built on the first ToPropertyName call and then kept in a static field, so one table
			/// is shared by every instance for the life of the process.
			/// </summary>
			private static Hashtable ht = null;
			
			/// <summary>
			/// Both the stored keys and the lookup key are lower-cased, so the match ignores case:
			/// "ID", "Id" and "id" all find the same entry. A name that is not in the table yields
			/// null from the Hashtable indexer, and a null argument throws at ToLower.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					// "id" maps to the property name "Id". The other entries store ColumnNames
					// values, which are spelled the same as their PropertyNames counterparts; for
					// example, "messageid" returns "MessageID".
					ht[Id.ToLower()] = _Language.PropertyNames.Id;
					ht[MessageID.ToLower()] = ColumnNames.MessageID;
					ht[Language.ToLower()] = ColumnNames.Language;
					ht[CharacterSet.ToLower()] = ColumnNames.CharacterSet;
					ht[Message.ToLower()] = ColumnNames.Message;
					ht[Add_by.ToLower()] = ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = ColumnNames.Change_dte;
					ht[Appr_trans.ToLower()] = ColumnNames.Appr_trans;
				}
				
				return (string)ht[columnName.ToLower()];
			}
		}
		
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties, matching their declared identifiers.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string MessageID = "MessageID";
            public const string Language = "Language";
            public const string CharacterSet = "CharacterSet";
            public const string Message = "Message";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Change_by = "Change_by";
            public const string Change_dte = "Change_dte";
            public const string Appr_trans = "Appr_trans";
			
			private static Hashtable ht = null;
			
			/// <summary>
			/// Uses the same lazy, case-insensitive lookup as ToPropertyName. For example, "ID"
			/// returns the column name "id", and any name not added to the table returns null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _Language.ColumnNames.Id;
					ht[MessageID.ToLower()] = _Language.ColumnNames.MessageID;
					ht[Language.ToLower()] = _Language.ColumnNames.Language;
					ht[CharacterSet.ToLower()] = _Language.ColumnNames.CharacterSet;
					ht[Message.ToLower()] = _Language.ColumnNames.Message;
				}
				
				return (string)ht[propertyName.ToLower()];
			}
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, matching their declared identifiers.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string MessageID = "s_MessageID";
            public const string Language = "s_Language";
            public const string CharacterSet = "s_CharacterSet";
            public const string Message = "s_Message";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Change_by = "s_Change_by";
            public const string Change_dte = "s_Change_dte";
            public const string Appr_trans = "s_Appr_trans";
		}
		#endregion
		
		#region Where Clause
			/// <summary>
			/// Adds filter conditions for this entity. Conditions are added to the Query of the
			/// entity passed to the constructor, not to a list held here.
			/// </summary>
			public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause on first use and reused afterwards.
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
			/// Each getter builds a new WhereParameter, pairs the column name with a new
			/// SqlParameter, and appends it to the entity's Query. Reading TearOff.Language twice
			/// therefore adds two separate conditions on the Language column.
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
						// Parameters.Id builds a new SqlParameter on each call, so every condition
						// carries its own parameter object.
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Id, _Language.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MessageID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.MessageID, _Language.Parameters.MessageID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Language, _Language.Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CharacterSet
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.CharacterSet, _Language.Parameters.CharacterSet);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Message
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Message, _Language.Parameters.Message);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Add_by, _Language.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Add_dte, _Language.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Change_by, _Language.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Change_dte, _Language.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Appr_trans
				{
					get
					{
						WhereParameter where = new WhereParameter(_Language.ColumnNames.Appr_trans, _Language.Parameters.Appr_trans);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The WhereClause that owns this object, used to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first condition made through TearOff. Later reads of Where.Id return and
			/// configure that same condition and do not add another one.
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
		
			public WhereParameter MessageID
			{
				get
				{
					if(_MessageID_W == null)
					{
						_MessageID_W = TearOff.MessageID;
					}
					
					return _MessageID_W;
				}
			}
		
			public WhereParameter Language
			{
				get
				{
					if(_Language_W == null)
					{
						_Language_W = TearOff.Language;
					}
					
					return _Language_W;
				}
			}
		
			public WhereParameter CharacterSet
			{
				get
				{
					if(_CharacterSet_W == null)
					{
						_CharacterSet_W = TearOff.CharacterSet;
					}
					
					return _CharacterSet_W;
				}
			}
		
			public WhereParameter Message
			{
				get
				{
					if(_Message_W == null)
					{
						_Message_W = TearOff.Message;
					}
					
					return _Message_W;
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
		
			public WhereParameter Appr_trans
			{
				get
				{
					if(_Appr_trans_W == null)
					{
						_Appr_trans_W = TearOff.Appr_trans;
					}
					
					return _Appr_trans_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed. Clearing only the cached fields would leave the old
			/// conditions in the query. Flushing only the query would leave cached parameters that
			/// later reads would return without adding them back.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_MessageID_W = null;
				_Language_W = null;
				_CharacterSet_W = null;
				_Message_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Appr_trans_W = null;
	
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Id_W = null;
			private WhereParameter _MessageID_W = null;
			private WhereParameter _Language_W = null;
			private WhereParameter _CharacterSet_W = null;
			private WhereParameter _Message_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Appr_trans_W = null;

			/// <summary>
			/// Only its Query is used, as the target for added and flushed conditions.
			/// </summary>
			private BusinessEntity _entity;
			
			private TearOffWhereParameter _tearOff;
		}

		#endregion
		
		/// <summary>
		/// Built on first access and returned unchanged until FlushData sets the backing field to
		/// null.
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
		
		/// <summary>
		/// Forwards to the static ColumnNames lookup, so it follows the same case-insensitive,
		/// null-on-miss rules.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _Language.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Forwards to the static PropertyNames lookup, with the same case-insensitive,
		/// null-on-miss rules.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _Language.PropertyNames.ToColumnName(propertyName);
		}

		#region SqlDataAccessLayerGeneratedCode
		#region GetInsertCommand
		protected override IDbCommand GetInsertCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LanguageInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Parameters.Id is used here only for its name, "@Id". The parameter that is changed
			// is the one CreateParameters already added.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
	
			return cmd;
		}		
		#endregion
		
		#region GetUpdateCommand
		protected override IDbCommand GetUpdateCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LanguageUpdate]";
			CreateParameters(cmd);
			return cmd;	
		}		
		#endregion

		#region GetDeleteCommand
		protected override IDbCommand GetDeleteCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LanguageDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_Language.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}		
		#endregion
		
		#region Parameters

		/// <summary>
		/// Adds one parameter per column, in declaration order. Each is bound by SourceColumn to
		/// its data column and reads the row's Current version, so an adapter fills in the values
		/// for each row when the command runs. Returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_Language.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.MessageID);
			p.SourceColumn = ColumnNames.MessageID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Language);
			p.SourceColumn = ColumnNames.Language;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.CharacterSet);
			p.SourceColumn = ColumnNames.CharacterSet;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Message);
			p.SourceColumn = ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Language.Parameters.Appr_trans);
			p.SourceColumn = ColumnNames.Appr_trans;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Each getter returns a new SqlParameter. This is required because a SqlParameter can
		/// belong to only one parameter collection at a time, so the insert, update and delete
		/// commands and each where condition cannot share an instance.
		/// </summary>
		public class Parameters
		{  
			public static SqlParameter Id
			{
				get
				{
					// A size of 0 is used for the fixed-width types: Int, DateTime and Bit.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter MessageID
			{
				get
				{
					return new SqlParameter("@MessageID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Language
			{
				get
				{
					// NVarChar sizes are in characters, so Language and CharacterSet accept up to
					// 50.
					return new SqlParameter("@Language", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter CharacterSet
			{
				get
				{
					return new SqlParameter("@CharacterSet", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Message
			{
				get
				{
					// A size of -1 declares NVARCHAR(MAX), so Message is not limited to a fixed
					// length.
					return new SqlParameter("@Message", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by are limited to 6 characters.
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

			public static SqlParameter Appr_trans
			{
				get
				{
					// Bit is the SQL type behind the bool property Appr_term.
					return new SqlParameter("@Appr_trans", SqlDbType.Bit, 0);
				}
			}
		}
		#endregion
	#endregion

	}
}
