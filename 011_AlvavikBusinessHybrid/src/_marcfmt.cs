/*
 * Maps the marcfmt source onto a dOOdads SqlClientEntity. Typed properties and their string-form
 * twins read and write columns of the entity's current row through the base getters and setters.
 * Loads run stored procedures whose names are built from SchemaStoredProcedure. The insert, update
 * and delete commands bind parameters to source columns so the base class can push row changes.
 * Where hands out one lazily created WhereClause whose properties append WhereParameter objects to
 * the entity's Query; FlushData discards that clause and WhereClauseReset empties it. Nested name
 * classes translate between column names and property names, ignoring case.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work through a concrete subclass. The IBusinessEntityMappingLookups
	/// members near the end route to the static ColumnNames and PropertyNames tables.
	/// </summary>
	public abstract class _marcfmt : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first read of Where and set back to null by FlushData. Between those two
		/// points every Where access returns this same instance and its cached parameters.
		/// </summary>
		private WhereClause _whereClause = null;
		
		public _marcfmt()
		{
			// Both names are set to the same table name in the constructor, before any load or
			// where clause can run.
			this.QuerySource = "marcfmt";
			this.MappingName = "marcfmt";
		}
		
		/// <summary>
		/// Only delegates to the base, which leaves a virtual hook for subclasses to extend.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached clause first means the next Where access builds a new
			// WhereClause with empty parameter caches, instead of returning WhereParameter objects
			// created before the flush.
			this._whereClause = null;
			base.FlushData();
		}	
		
		public  bool LoadAll() 
		{
			// LoadAll sends no parameters; its bool result is whatever LoadFromSql returns.
			ListDictionary parameters = null;
			// The schema prefix sits inside the brackets, so the prefix and procedure name are
			// quoted together as one identifier.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_marcfmtLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The key is a fresh SqlParameter from Parameters.Id (named @Id) and the value is the
			// caller's Id. LoadFromSql receives this pair to run the load-by-key procedure.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_marcfmt.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_marcfmtLoadByPrimaryKey]", parameters);
		}

		#region Parameters

			#region Parameters
				/// <summary>
				/// Each getter builds a new SqlParameter on every read, so two commands never share
				/// an instance and one command's settings don't leak into another. Int parameters
				/// pass size 0 because the type is fixed width; the char and text types carry their
				/// declared lengths.
				/// </summary>
				public class Parameters 
				{
					public static SqlParameter Header
					{
						get
						{
							// Fixed-length Char of 3, unlike the variable-length NVarChar
							// parameters below.
							return new SqlParameter("@Header", SqlDbType.Char,  3);
						}
					}
					
					public static SqlParameter Seq_nbr
					{
						get
						{
							return new SqlParameter("@Seq_nbr", SqlDbType.Int, 0);
						}
					}
					
					public static SqlParameter Record_id
					{
						get
						{
							return new SqlParameter("@Record_id", SqlDbType.Int, 0);
						}
					}
					
					public static SqlParameter Marc_fld
					{
						get
						{
							return new SqlParameter("@Marc_fld", SqlDbType.NText,  1073741823);
						}
					}
					
					public static SqlParameter RelatedTable
					{
						get
						{
							return new SqlParameter("@RelatedTable", SqlDbType.NVarChar,  50);
						}
					}
					
					public static SqlParameter Id
					{
						get
						{
							return new SqlParameter("@Id", SqlDbType.Int, 0);
						}
					}
					
					public static SqlParameter Indicators
					{
						get
						{
							return new SqlParameter("@Indicators", SqlDbType.NVarChar,  2);
						}
					}
					
					public static SqlParameter SynchKey
					{
						get
						{
							return new SqlParameter("@SynchKey", SqlDbType.NVarChar,  50);
						}
					}
				}
			#endregion
		
			#region ColumnNames
				/// <summary>
				/// Database column names. Note the mixed casing, as in relatedTable and SynchKey;
				/// the lookups below lowercase both sides, so callers may pass any case.
				/// </summary>
				public class ColumnNames
				{
					public const string Header = "header";
					public const string Seq_nbr = "seq_nbr";
					public const string Record_id = "record_id";
					public const string Marc_fld = "marc_fld";
					public const string RelatedTable = "relatedTable";
					public const string Id = "id";
					public const string Indicators = "indicators";
					public const string SynchKey = "SynchKey";

					/// <summary>
					/// On the first call this builds a table keyed by lowercased column name. Each
					/// call lowercases its input, so "RELATEDTABLE" returns "RelatedTable". A name
					/// not in the table returns null, because the Hashtable indexer returns null
					/// for a missing key. A null argument throws at ToLower.
					/// </summary>
					static public string ToPropertyName(string columnName)
					{
						if(ht == null)
						{
							ht = new Hashtable();
							
							ht[Header.ToLower()] = _marcfmt.PropertyNames.Header;
							ht[Seq_nbr.ToLower()] = _marcfmt.PropertyNames.Seq_nbr;
							ht[Record_id.ToLower()] = _marcfmt.PropertyNames.Record_id;
							ht[Marc_fld.ToLower()] = _marcfmt.PropertyNames.Marc_fld;
							ht[RelatedTable.ToLower()] = _marcfmt.PropertyNames.RelatedTable;
							ht[Id.ToLower()] = _marcfmt.PropertyNames.Id;
							ht[Indicators.ToLower()] = _marcfmt.PropertyNames.Indicators;
							ht[SynchKey.ToLower()] = _marcfmt.PropertyNames.SynchKey;

						}

						return (string)ht[columnName.ToLower()];
					}

					/// <summary>
					/// Static and shared by every instance and every caller; it is filled once and
					/// never cleared.
					/// </summary>
					static private Hashtable ht = null;
				}
			#endregion

			#region PropertyNames
				public class PropertyNames
				{
					public const string Header = "Header";
					public const string Seq_nbr = "Seq_nbr";
					public const string Record_id = "Record_id";
					public const string Marc_fld = "Marc_fld";
					public const string RelatedTable = "RelatedTable";
					public const string Id = "Id";
					public const string Indicators = "Indicators";
					public const string SynchKey = "SynchKey";

					/// <summary>
					/// The mirror of ToPropertyName. For example, "seq_NBR" lowercases to "seq_nbr"
					/// and returns the column name "seq_nbr", while an unknown property name
					/// returns null.
					/// </summary>
					static public string ToColumnName(string propertyName)
					{
						if(ht == null)
						{
							ht = new Hashtable();
							
							ht[Header.ToLower()] = _marcfmt.ColumnNames.Header;
							ht[Seq_nbr.ToLower()] = _marcfmt.ColumnNames.Seq_nbr;
							ht[Record_id.ToLower()] = _marcfmt.ColumnNames.Record_id;
							ht[Marc_fld.ToLower()] = _marcfmt.ColumnNames.Marc_fld;
							ht[RelatedTable.ToLower()] = _marcfmt.ColumnNames.RelatedTable;
							ht[Id.ToLower()] = _marcfmt.ColumnNames.Id;
							ht[Indicators.ToLower()] = _marcfmt.ColumnNames.Indicators;
							ht[SynchKey.ToLower()] = _marcfmt.ColumnNames.SynchKey;

						}

						return (string)ht[propertyName.ToLower()];
					}

					static private Hashtable ht = null;
				}
			#endregion
		
			#region StringPropertyNames
				/// <summary>
				/// The names of the s_ string-form properties further down. Each is its typed
				/// property's name with an "s_" prefix.
				/// </summary>
				public class StringPropertyNames
				{
					public const string Header = "s_Header";
					public const string Seq_nbr = "s_Seq_nbr";
					public const string Record_id = "s_Record_id";
					public const string Marc_fld = "s_Marc_fld";
					public const string RelatedTable = "s_RelatedTable";
					public const string Id = "s_Id";
					public const string Indicators = "s_Indicators";
					public const string SynchKey = "s_SynchKey";
				}
			#endregion
		#endregion
		
		#region Properties


			/// <summary>
			/// The typed properties read and write the current row's column by its ColumnNames key.
			/// Handling of a null column is left to the base getters.
			/// </summary>
			public virtual string Header
			{
				get
				{
					return base.Getstring(ColumnNames.Header);
				}
				
				set
				{
					base.Setstring(ColumnNames.Header, value);
				}
			}
			
			public virtual int Seq_nbr
			{
				get
				{
					return base.Getint(ColumnNames.Seq_nbr);
				}
				
				set
				{
					base.Setint(ColumnNames.Seq_nbr, value);
				}
			}
			
			public virtual int Record_id
			{
				get
				{
					return base.Getint(ColumnNames.Record_id);
				}
				
				set
				{
					base.Setint(ColumnNames.Record_id, value);
				}
			}
			
			public virtual string Marc_fld
			{
				get
				{
					return base.Getstring(ColumnNames.Marc_fld);
				}
				
				set
				{
					base.Setstring(ColumnNames.Marc_fld, value);
				}
			}
			
			public virtual string RelatedTable
			{
				get
				{
					return base.Getstring(ColumnNames.RelatedTable);
				}
				
				set
				{
					base.Setstring(ColumnNames.RelatedTable, value);
				}
			}
			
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
			
			public virtual string Indicators
			{
				get
				{
					return base.Getstring(ColumnNames.Indicators);
				}
				
				set
				{
					base.Setstring(ColumnNames.Indicators, value);
				}
			}
			
			public virtual string SynchKey
			{
				get
				{
					return base.Getstring(ColumnNames.SynchKey);
				}
				
				set
				{
					base.Setstring(ColumnNames.SynchKey, value);
				}
			}
			
			/// <summary>
			/// The string-form properties map a database null to an empty string and back. Setting
			/// "" calls SetColumnNull, and reading a null column returns "", so an empty string
			/// round-trips as a null column.
			/// </summary>
			public virtual string s_Header
			{
				get
				{
					return IsColumnNull(ColumnNames.Header) ? string.Empty : base.GetstringAsString(ColumnNames.Header);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Header);
					else
						this.Header = base.SetstringAsString(ColumnNames.Header, value);
				}
			}
			
			public virtual string s_Seq_nbr
			{
				get
				{
					return IsColumnNull(ColumnNames.Seq_nbr) ? string.Empty : base.GetintAsString(ColumnNames.Seq_nbr);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Seq_nbr);
					else
						this.Seq_nbr = base.SetintAsString(ColumnNames.Seq_nbr, value);
				}
			}
			
			public virtual string s_Record_id
			{
				get
				{
					return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Record_id);
					else
						this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
				}
			}
			
			public virtual string s_Marc_fld
			{
				get
				{
					return IsColumnNull(ColumnNames.Marc_fld) ? string.Empty : base.GetstringAsString(ColumnNames.Marc_fld);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Marc_fld);
					else
						this.Marc_fld = base.SetstringAsString(ColumnNames.Marc_fld, value);
				}
			}
			
			public virtual string s_RelatedTable
			{
				get
				{
					return IsColumnNull(ColumnNames.RelatedTable) ? string.Empty : base.GetstringAsString(ColumnNames.RelatedTable);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.RelatedTable);
					else
						this.RelatedTable = base.SetstringAsString(ColumnNames.RelatedTable, value);
				}
			}
			
			public virtual string s_Id
			{
				get
				{
					return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Id);
					else
						this.Id = base.SetintAsString(ColumnNames.Id, value);
				}
			}
			
			public virtual string s_Indicators
			{
				get
				{
					return IsColumnNull(ColumnNames.Indicators) ? string.Empty : base.GetstringAsString(ColumnNames.Indicators);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.Indicators);
					else
						this.Indicators = base.SetstringAsString(ColumnNames.Indicators, value);
				}
			}
			
			public virtual string s_SynchKey
			{
				get
				{
					return IsColumnNull(ColumnNames.SynchKey) ? string.Empty : base.GetstringAsString(ColumnNames.SynchKey);
				}
				
				set
				{
					if (String.Empty == value)
						this.SetColumnNull(ColumnNames.SynchKey);
					else
						this.SynchKey = base.SetstringAsString(ColumnNames.SynchKey, value);
				}
			}
			
			/// <summary>
			/// One clause per entity until FlushData clears it, so the parameters cached on it
			/// persist across separate reads of Where.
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

			/// <summary>
			/// Keeps the entity as a BusinessEntity only to reach its Query, which is where every
			/// WhereParameter built here gets appended.
			/// </summary>
			public class WhereClause
			{
				public WhereClause(BusinessEntity entity)
				{
					this._entity = entity;
				}
				
				/// <summary>
				/// Created once per clause on first use. The cached column properties below build
				/// their parameters through it.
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
				/// Unlike the cached properties on WhereClause, every getter read here creates a
				/// new WhereParameter and appends it to the query. Reading TearOff.Seq_nbr twice
				/// therefore adds two separate Seq_nbr conditions, so one column can carry more
				/// than one condition.
				/// </summary>
				public class TearOffWhereParameter
				{
					public TearOffWhereParameter(WhereClause clause)
					{
						this._clause = clause;
					}
				
					public WhereParameter Header
					{
						get
						{
							// Pairs the column name with a fresh typed SqlParameter and registers
							// it on the entity's query before returning it to the caller.
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Header, _marcfmt.Parameters.Header);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Seq_nbr
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Seq_nbr, _marcfmt.Parameters.Seq_nbr);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Record_id
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Record_id, _marcfmt.Parameters.Record_id);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Marc_fld
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Marc_fld, _marcfmt.Parameters.Marc_fld);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter RelatedTable
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.RelatedTable, _marcfmt.Parameters.RelatedTable);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Id
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Id, _marcfmt.Parameters.Id);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Indicators
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.Indicators, _marcfmt.Parameters.Indicators);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter SynchKey
					{
						get
						{
							WhereParameter where = new WhereParameter(_marcfmt.ColumnNames.SynchKey, _marcfmt.Parameters.SynchKey);
							this._clause._entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
				
					private WhereClause _clause;
				}
				#endregion

				/// <summary>
				/// The first read goes through TearOff and so appends a parameter to the query.
				/// Later reads return the cached instance without appending again, so touching
				/// Where.Header three times still yields one Header condition.
				/// </summary>
				public WhereParameter Header
				{
					get
					{ 
						if(_Header_W == null)
						{
							_Header_W = TearOff.Header;
						}

						return _Header_W;
					}
				}
				
				public WhereParameter Seq_nbr
				{
					get
					{ 
						if(_Seq_nbr_W == null)
						{
							_Seq_nbr_W = TearOff.Seq_nbr;
						}

						return _Seq_nbr_W;
					}
				}
				
				public WhereParameter Record_id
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
				
				public WhereParameter Marc_fld
				{
					get
					{ 
						if(_Marc_fld_W == null)
						{
							_Marc_fld_W = TearOff.Marc_fld;
						}

						return _Marc_fld_W;
					}
				}
				
				public WhereParameter RelatedTable
				{
					get
					{ 
						if(_RelatedTable_W == null)
						{
							_RelatedTable_W = TearOff.RelatedTable;
						}

						return _RelatedTable_W;
					}
				}
				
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
				
				public WhereParameter Indicators
				{
					get
					{ 
						if(_Indicators_W == null)
						{
							_Indicators_W = TearOff.Indicators;
						}

						return _Indicators_W;
					}
				}
				
				public WhereParameter SynchKey
				{
					get
					{ 
						if(_SynchKey_W == null)
						{
							_SynchKey_W = TearOff.SynchKey;
						}

						return _SynchKey_W;
					}
				}
				
				/// <summary>
				/// The caches and the query's list are cleared together. Flushing only the query
				/// would leave cached parameters that the query no longer holds. Clearing only the
				/// caches would make the next access append a second condition beside the old one.
				/// </summary>
				public void WhereClauseReset()
				{
					_Header_W = null;
					_Seq_nbr_W = null;
					_Record_id_W = null;
					_Marc_fld_W = null;
					_RelatedTable_W = null;
					_Id_W = null;
					_Indicators_W = null;
					_SynchKey_W = null;
					this._entity.Query.FlushWhereParameters();
				}
				
				private WhereParameter _Header_W = null;
				private WhereParameter _Seq_nbr_W = null;
				private WhereParameter _Record_id_W = null;
				private WhereParameter _Marc_fld_W = null;
				private WhereParameter _RelatedTable_W = null;
				private WhereParameter _Id_W = null;
				private WhereParameter _Indicators_W = null;
				private WhereParameter _SynchKey_W = null;
				/// <summary>
				/// Set only by the constructor. Both this clause and its tear-off reach the
				/// entity's Query through it.
				/// </summary>
				private BusinessEntity _entity;
				private TearOffWhereParameter _tearOff;
			}
		#endregion
	
	/// <summary>
	/// Part of IBusinessEntityMappingLookups. It delegates to the static case-insensitive table, so
	/// it returns null for unknown column names.
	/// </summary>
	public string ColumnNameToPropertyName(string columnName)
		{
			return _marcfmt.ColumnNames.ToPropertyName(columnName);
		}
	
		public string PropertyNameToColumnName(string propertyName)
		{
			return _marcfmt.PropertyNames.ToColumnName(propertyName);
		}
		
		protected override IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcfmtInsert]";
			CreateParameters(cmd);
			
			// Parameters.Id is read here only for its name "@Id". That name finds the instance
			// CreateParameters already added to this command, which is a different object from the
			// fresh one the getter returns.
			System.Data.SqlClient.SqlParameter p = (System.Data.SqlClient.SqlParameter)cmd.Parameters[_marcfmt.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcfmtUpdate]";
			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_marcfmtDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(_marcfmt.Parameters.Id);
			p.SourceColumn = _marcfmt.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
			
		}	
		
		/// <summary>
		/// Each parameter is tied to its row column through SourceColumn, and SourceVersion Current
		/// takes the edited values rather than the original ones. It returns the same command it
		/// was given; both callers ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Header);
			p.SourceColumn = _marcfmt.ColumnNames.Header;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Seq_nbr);
			p.SourceColumn = _marcfmt.ColumnNames.Seq_nbr;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Record_id);
			p.SourceColumn = _marcfmt.ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Marc_fld);
			p.SourceColumn = _marcfmt.ColumnNames.Marc_fld;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.RelatedTable);
			p.SourceColumn = _marcfmt.ColumnNames.RelatedTable;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Id);
			p.SourceColumn = _marcfmt.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.Indicators);
			p.SourceColumn = _marcfmt.ColumnNames.Indicators;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_marcfmt.Parameters.SynchKey);
			p.SourceColumn = _marcfmt.ColumnNames.SynchKey;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}
}
