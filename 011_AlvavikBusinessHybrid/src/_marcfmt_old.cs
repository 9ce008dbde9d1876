/*
 * Maps the marcfmt table onto the dOOdads SqlClientEntity base. Typed properties read and write
 * columns of the current row, and the s_ properties convert to and from strings, treating an empty
 * string as database null. Loads run stored procedures whose names are built from
 * SchemaStoredProcedure. Insert, update and delete commands bind their parameters to row columns
 * through SourceColumn. Where lazily builds a WhereClause that adds WhereParameter objects to the
 * entity's Query, and FlushData drops it so later filters start fresh.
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
	/// Encapsulates the 'marcfmt' table
	/// </summary>
	public abstract class _marcfmt_old : SqlClientEntity, IBusinessEntityMappingLookups
	{	
		public _marcfmt_old()
		{			
			this.QuerySource = "marcfmt";
			this.MappingName = "marcfmt";
   		}
	
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Clearing the cached clause first means the next read of Where builds a new
			// WhereClause instead of handing back one whose cached WhereParameters belong to the
			// flushed state.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			
			// No parameters are sent with the load-all procedure, so the list is left null rather
			// than empty.
			ListDictionary parameters = null;
 			// The procedure name is the schema prefix plus a fixed suffix inside brackets, so a
 			// prefix of "dbo." yields "[dbo.proc_marcfmtLoadAll]"; the bool result is whatever
 			// LoadFromSql reports.
 			return base.LoadFromSql("["  + this.SchemaStoredProcedure + "proc_marcfmtLoadAll]", 
 				parameters);
		}

		public virtual bool LoadByPrimaryKey(
			int Id
		)
		{
			
			ListDictionary parameters = new ListDictionary();
			// The key is a new SqlParameter typed Int named "@Id", and the value is the caller's
			// Id.
			parameters.Add(_marcfmt_old.Parameters.Id, Id);

 			return base.LoadFromSql("["  + this.SchemaStoredProcedure + "proc_marcfmtLoadByPrimaryKey]", 
 				parameters);
		}
		
		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter on every call, so the same definition can be
		/// added to several commands; a SqlParameter already in one SqlParameterCollection cannot
		/// be added to another.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Header
			{
				get
				{
					return new SqlParameter("@Header", SqlDbType.Char, 3);
				}
			}

			public static SqlParameter Seq_nbr
			{
				get
				{
					return new SqlParameter("@Seq_nbr", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Marc_fld
			{
				get
				{
					// 2147483647 is int.MaxValue, the largest size a Text parameter can declare.
					return new SqlParameter("@Marc_fld", SqlDbType.Text, 2147483647);
				}
			}

			public static SqlParameter RelatedTable
			{
				get
				{
					return new SqlParameter("@RelatedTable", SqlDbType.NChar, 10);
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
					return new SqlParameter("@Indicators", SqlDbType.NChar, 2);
				}
			}

		}
		
		#endregion

		#region Properties
	
		/// <summary>
		/// The typed properties pass straight to the base accessors for the named column, so null
		/// handling here is the base class's; the s_ properties below handle null themselves.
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
		
		public virtual decimal Seq_nbr
		{
			get
			{
				return base.Getdecimal(ColumnNames.Seq_nbr);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Seq_nbr, value);
			}
		}
		
		public virtual decimal Record_id
		{
			get
			{
				return base.Getdecimal(ColumnNames.Record_id);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Record_id, value);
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
		
		#endregion

		#region String Properties

		public virtual string s_Header
		{
			get
			{
				// A null column reads as an empty string, which the setter maps back to null, so a
				// value survives a round trip through the string form.
				return this.IsColumnNull(ColumnNames.Header) ? string.Empty : base.GetstringAsString(ColumnNames.Header);
			}
			
			set
			{
				// Only the exact empty string means null; any other value, null included, goes to
				// the conversion branch. The converted value is assigned through the virtual
				// Header property, so a subclass override of the setter also runs.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Header);
				else
					this.Header = base.SetstringAsString(ColumnNames.Header, value);
			}
		}
		
		public virtual string s_Seq_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Seq_nbr) ? string.Empty : base.GetdecimalAsString(ColumnNames.Seq_nbr);
			}
			
			set
			{
				// A text such as "12.5" is turned into a decimal by SetdecimalAsString and then
				// stored through Seq_nbr; what happens on text that does not parse is decided by
				// the base conversion.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Seq_nbr);
				else
					this.Seq_nbr = base.SetdecimalAsString(ColumnNames.Seq_nbr, value);
			}
		}
		
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetdecimalAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetdecimalAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual string s_Marc_fld
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Marc_fld) ? string.Empty : base.GetstringAsString(ColumnNames.Marc_fld);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Marc_fld);
				else
					this.Marc_fld = base.SetstringAsString(ColumnNames.Marc_fld, value);
			}
		}
		
		public virtual string s_RelatedTable
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RelatedTable) ? string.Empty : base.GetstringAsString(ColumnNames.RelatedTable);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RelatedTable);
				else
					this.RelatedTable = base.SetstringAsString(ColumnNames.RelatedTable, value);
			}
		}
		
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// An empty string nulls the Id column rather than storing zero.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Indicators
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Indicators) ? string.Empty : base.GetstringAsString(ColumnNames.Indicators);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Indicators);
				else
					this.Indicators = base.SetstringAsString(ColumnNames.Indicators, value);
			}
		}
		

		#endregion		
		
		#region Where Clause
		/// <summary>
		/// WhereClause keeps the owning entity so that every filter it creates lands in that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created once per clause and reused.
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
			/// Unlike the cached properties of WhereClause, every read of a property here creates
			/// and registers a new WhereParameter, so one column can carry several conditions, such
			/// as both ends of a range.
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
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Header, _marcfmt_old.Parameters.Header);
						// Registering happens as a side effect of the getter, so merely reading
						// the property adds a filter to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Seq_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Seq_nbr, _marcfmt_old.Parameters.Seq_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Record_id, _marcfmt_old.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Marc_fld
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Marc_fld, _marcfmt_old.Parameters.Marc_fld);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RelatedTable
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.RelatedTable, _marcfmt_old.Parameters.RelatedTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Id, _marcfmt_old.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Indicators
				{
					get
					{
						WhereParameter where = new WhereParameter(_marcfmt_old.ColumnNames.Indicators, _marcfmt_old.Parameters.Indicators);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read gets a parameter from TearOff and caches it, so later reads return
			/// the same object and add nothing more to the query.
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

			private WhereParameter _Header_W = null;
			private WhereParameter _Seq_nbr_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Marc_fld_W = null;
			private WhereParameter _RelatedTable_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Indicators_W = null;

			/// <summary>
			/// Both steps are needed: clearing only the caches would leave old filters in the
			/// query, and flushing only the query would leave cached parameters that no longer
			/// belong to it.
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
				this._entity.Query.FlushWhereParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first use and kept until FlushData clears it.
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
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Both lookups go to the nested name classes and return null for a name they do not know.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _marcfmt_old.ColumnNames.ToPropertyName( columnName );
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _marcfmt_old.PropertyNames.ToColumnName( propertyName );
		}
		#endregion

		#region System.Data.IDbCommand Methods
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_marcfmtInsert]";
			CreateParameters( cmd );
			SqlParameter p;
			// Parameters.Id is used only for its name here; the parameter being changed is the one
			// CreateParameters already added.
			p = cmd.Parameters[ _marcfmt_old.Parameters.Id.ParameterName ];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}

		/// <summary>
		/// The update sends all seven columns as input parameters, each taking its value from the
		/// current version of the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_marcfmtUpdate]";
			CreateParameters( cmd );
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" +  this.SchemaStoredProcedure +"proc_marcfmtDelete]";
      		SqlParameter p;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Id );
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in a fixed order, each bound by SourceColumn to the
		/// current row version so a data adapter fills values from the row being saved. Insert and
		/// update share it and differ only in the procedure name and in the Id direction set
		/// afterward.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Header );
			p.SourceColumn = ColumnNames.Header;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Seq_nbr );
			p.SourceColumn = ColumnNames.Seq_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Record_id );
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Marc_fld );
			p.SourceColumn = ColumnNames.Marc_fld;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.RelatedTable );
			p.SourceColumn = ColumnNames.RelatedTable;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Id );
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add( _marcfmt_old.Parameters.Indicators );
			p.SourceColumn = ColumnNames.Indicators;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			/// <summary>
			/// These are the database column names; "relatedTable" is the only one with an
			/// upper-case letter, which the lowercased lookup keys absorb.
			/// </summary>
			public const string Header = "header";
			public const string Seq_nbr = "seq_nbr";
			public const string Record_id = "record_id";
			public const string Marc_fld = "marc_fld";
			public const string RelatedTable = "relatedTable";
			public const string Id = "id";
			public const string Indicators = "indicators";

			/// <summary>
			/// The table is built on the first call and kept in a static field. Keys and input are
			/// both lowercased, so "RELATEDTABLE" becomes "relatedtable" and maps to
			/// "RelatedTable"; an unknown name yields null from the Hashtable, and a null argument
			/// throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Header.ToLower()] = "Header";
					ht[Seq_nbr.ToLower()] = "Seq_nbr";
					ht[Record_id.ToLower()] = "Record_id";
					ht[Marc_fld.ToLower()] = "Marc_fld";
					ht[RelatedTable.ToLower()] = "RelatedTable";
					ht[Id.ToLower()] = "Id";
					ht[Indicators.ToLower()] = "Indicators";

				}

				return (string)ht[columnName.ToLower()];
			}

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
	
			/// <summary>
			/// Works the same way in reverse: "seq_NBR" is lowered to "seq_nbr" and gives the
			/// column name "seq_nbr", while a name not in the table yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Header.ToLower()] = _marcfmt_old.ColumnNames.Header;
					ht[Seq_nbr.ToLower()] = _marcfmt_old.ColumnNames.Seq_nbr;
					ht[Record_id.ToLower()] = _marcfmt_old.ColumnNames.Record_id;
					ht[Marc_fld.ToLower()] = _marcfmt_old.ColumnNames.Marc_fld;
					ht[RelatedTable.ToLower()] = _marcfmt_old.ColumnNames.RelatedTable;
					ht[Id.ToLower()] = _marcfmt_old.ColumnNames.Id;
					ht[Indicators.ToLower()] = _marcfmt_old.ColumnNames.Indicators;

				}
	
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ string properties for callers that refer to them by name; no
		/// lookup is provided for them.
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

		}
		#endregion		

		#region Private Members		

		// to hold the WhereClause
		private _marcfmt_old.WhereClause _whereClause = null;
		#endregion
	}
}
