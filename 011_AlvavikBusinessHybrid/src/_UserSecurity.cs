/*
 * Maps the UserSecurity table onto a dOOdads SqlClientEntity, so its rows can be loaded, read,
 * edited and written back through stored procedures named proc_UserSecurity plus an action.
 * LoadAll and LoadByPrimaryKey pass a bracketed procedure name and a ListDictionary of
 * SqlParameters to LoadFromSql. After a load, the typed properties and their s_ string twins read
 * and write the loaded data by column name. The protected command factories build the insert,
 * update and delete commands, and CreateParameters binds each parameter to its source column.
 * Where lazily builds a WhereClause whose properties add WhereParameter objects to the entity's
 * Query, and FlushData drops that clause so the next read of Where starts afresh. The nested
 * Parameters, ColumnNames, PropertyNames and StringPropertyNames classes hold the parameter
 * definitions and name tables shared by the rest of the class.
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
	/// Abstract, so it must be subclassed before use; the name-mapping interface is met by
	/// ColumnNameToPropertyName and PropertyNameToColumnName further down.
	/// </summary>
	public abstract class _UserSecurity : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the table name "UserSecurity", so
		/// reads and writes against the base entity resolve to that table.
		/// </summary>
		public _UserSecurity()
		{
			this.QuerySource = "UserSecurity";
			this.MappingName = "UserSecurity";
		}

		
		/// <summary>
		/// Adds no behaviour of its own; it only forwards to the base implementation, leaving a
		/// place for subclasses or this class to initialise new rows.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// The cached WhereClause is dropped before the base flush, so the next read of Where
		/// builds a new clause rather than handing back one that holds WhereParameter objects from
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
			
		#region LoadAll Methods
			
		/// <summary>
		/// Passes a null parameter dictionary because the load-all procedure takes no arguments;
		/// the bool result is whatever LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			
			// The schema prefix is spliced inside the brackets ahead of the procedure name, so a
			// prefix P gives the command text "[Pproc_UserSecurityLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserSecurityLoadAll]", parameters);
		}
		#endregion
		
		#region LoadByPrimaryKey Methods
		
		/// <summary>
		/// Loads at most the row whose Id matches, through proc_UserSecurityLoadByPrimaryKey, and
		/// returns the result of LoadFromSql; virtual so a subclass can change how a single row is
		/// fetched.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
		    ListDictionary parameters = new ListDictionary();
			// The dictionary key is a fresh "@Id" Int parameter from the Parameters class and the
			// value is the id to look up; for Id 7 the procedure receives @Id = 7.
			parameters.Add(_UserSecurity.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserSecurityLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Typed accessor for the Id column; the getter and setter work on the loaded data through
		/// the base Getint and Setint helpers, keyed by the column name.
		/// </summary>
		public virtual Int32 Id
		{
			get
			{
				// The column name string must match the entry in ColumnNames exactly; a mismatch
				// here would read a different or missing column.
				return base.Getint("Id");
			}
			
			set
			{
				base.Setint("Id", value);
			}
		}
		
		public virtual System.String UserName
		{
			get
			{
				return base.Getstring("UserName");
			}
			
			set
			{
				base.Setstring("UserName", value);
			}
		}
		
		public virtual System.String Scope
		{
			get
			{
				return base.Getstring("Scope");
			}
			
			set
			{
				base.Setstring("Scope", value);
			}
		}
		
		public virtual System.String Groups
		{
			get
			{
				return base.Getstring("Groups");
			}
			
			set
			{
				base.Setstring("Groups", value);
			}
		}
		
		public virtual System.String Functions
		{
			get
			{
				return base.Getstring("Functions");
			}
			
			set
			{
				base.Setstring("Functions", value);
			}
		}
		
		/// <summary>
		/// First of the Boolean flag columns, each stored as a SQL bit and read or written through
		/// Getbool and Setbool by column name.
		/// </summary>
		public virtual System.Boolean AuthorityTables
		{
			get
			{
				return base.Getbool("AuthorityTables");
			}
			
			set
			{
				base.Setbool("AuthorityTables", value);
			}
		}
		
		public virtual System.Boolean DataEntry
		{
			get
			{
				return base.Getbool("DataEntry");
			}
			
			set
			{
				base.Setbool("DataEntry", value);
			}
		}
		
		public virtual System.Boolean Reports
		{
			get
			{
				return base.Getbool("Reports");
			}
			
			set
			{
				base.Setbool("Reports", value);
			}
		}
		
		public virtual System.Boolean Financial
		{
			get
			{
				return base.Getbool("Financial");
			}
			
			set
			{
				base.Setbool("Financial", value);
			}
		}
		
		public virtual System.Boolean Special
		{
			get
			{
				return base.Getbool("Special");
			}
			
			set
			{
				base.Setbool("Special", value);
			}
		}
		
		public virtual System.Boolean Research
		{
			get
			{
				return base.Getbool("Research");
			}
			
			set
			{
				base.Setbool("Research", value);
			}
		}
		
		public virtual System.Boolean ConservationLab
		{
			get
			{
				return base.Getbool("ConservationLab");
			}
			
			set
			{
				base.Setbool("ConservationLab", value);
			}
		}
		
		/// <summary>
		/// Unlike the bit flags beside it, SpecialRights is a text column, sent as NVarChar(50) by
		/// its parameter.
		/// </summary>
		public virtual System.String SpecialRights
		{
			get
			{
				return base.Getstring("SpecialRights");
			}
			
			set
			{
				base.Setstring("SpecialRights", value);
			}
		}
		
		public virtual System.String Tables
		{
			get
			{
				return base.Getstring("Tables");
			}
			
			set
			{
				base.Setstring("Tables", value);
			}
		}
		
		public virtual System.Boolean PublicSearch
		{
			get
			{
				return base.Getbool("PublicSearch");
			}
			
			set
			{
				base.Setbool("PublicSearch", value);
			}
		}

		public virtual System.Boolean ImportExport
		{
			get
			{
				return base.Getbool("ImportExport");
			}
			
			set
			{
				base.Setbool("ImportExport", value);
			}
		}

		public virtual System.Boolean MARCImport
		{
			get
			{
				return base.Getbool("MARCImport");
			}
			
			set
			{
				base.Setbool("MARCImport", value);
			}
		}

		
		#region String Properties

		/// <summary>
		/// String view of Id: null maps to string.Empty on read, and string.Empty maps to null on
		/// write, so the UI can bind it to a text box.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// IsColumnNull is checked first, so a null Id reads as "" instead of going through
				// the int-to-string conversion.
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			// A non-empty value is parsed by SetintAsString and then assigned through the typed Id
			// setter, so both paths end in the same Setint call.
			set
			{
				// Only the exact empty string clears the column; a null value is not equal to
				// string.Empty, so it goes down the parse path instead of setting the column null.
				if(string.Empty == value)
					this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty mapping as s_Id, but the string conversions pass text through the
		/// GetstringAsString and SetstringAsString helpers.
		/// </summary>
		public virtual string s_UserName
		{
			get
			{
				return this.IsColumnNull("UserName") ? string.Empty : base.GetstringAsString("UserName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserName");
				else
					this.UserName = base.SetstringAsString("UserName", value);
			}
		}
		
		public virtual string s_Scope
		{
			get
			{
				return this.IsColumnNull("Scope") ? string.Empty : base.GetstringAsString("Scope");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Scope");
				else
					this.Scope = base.SetstringAsString("Scope", value);
			}
		}
		
		public virtual string s_Groups
		{
			get
			{
				return this.IsColumnNull("Groups") ? string.Empty : base.GetstringAsString("Groups");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Groups");
				else
					this.Groups = base.SetstringAsString("Groups", value);
			}
		}
		
		public virtual string s_Functions
		{
			get
			{
				return this.IsColumnNull("Functions") ? string.Empty : base.GetstringAsString("Functions");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Functions");
				else
					this.Functions = base.SetstringAsString("Functions", value);
			}
		}
		
		/// <summary>
		/// String view of a bit column; every Boolean flag below follows this same pattern of null
		/// as "" and "" as null.
		/// </summary>
		public virtual string s_AuthorityTables
		{
			get
			{
				// A null flag reads as "", so callers can tell an unset flag from false, which the
				// typed AuthorityTables property alone would not show.
				return this.IsColumnNull("AuthorityTables") ? string.Empty : base.GetboolAsString("AuthorityTables");
			}
			
			set
			{
				// Non-empty text is turned into a bool by SetboolAsString before the typed setter
				// stores it, so the value must be text that helper accepts.
				if(string.Empty == value)
					this.SetColumnNull("AuthorityTables");
				else
					this.AuthorityTables = base.SetboolAsString("AuthorityTables", value);
			}
		}
		
		public virtual string s_DataEntry
		{
			get
			{
				return this.IsColumnNull("DataEntry") ? string.Empty : base.GetboolAsString("DataEntry");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DataEntry");
				else
					this.DataEntry = base.SetboolAsString("DataEntry", value);
			}
		}
		
		public virtual string s_Reports
		{
			get
			{
				return this.IsColumnNull("Reports") ? string.Empty : base.GetboolAsString("Reports");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Reports");
				else
					this.Reports = base.SetboolAsString("Reports", value);
			}
		}
		
		public virtual string s_Financial
		{
			get
			{
				return this.IsColumnNull("Financial") ? string.Empty : base.GetboolAsString("Financial");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Financial");
				else
					this.Financial = base.SetboolAsString("Financial", value);
			}
		}
		
		public virtual string s_Special
		{
			get
			{
				return this.IsColumnNull("Special") ? string.Empty : base.GetboolAsString("Special");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Special");
				else
					this.Special = base.SetboolAsString("Special", value);
			}
		}
		
		public virtual string s_Research
		{
			get
			{
				return this.IsColumnNull("Research") ? string.Empty : base.GetboolAsString("Research");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Research");
				else
					this.Research = base.SetboolAsString("Research", value);
			}
		}
		
		public virtual string s_ConservationLab
		{
			get
			{
				return this.IsColumnNull("ConservationLab") ? string.Empty : base.GetboolAsString("ConservationLab");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ConservationLab");
				else
					this.ConservationLab = base.SetboolAsString("ConservationLab", value);
			}
		}
		
		public virtual string s_SpecialRights
		{
			get
			{
				return this.IsColumnNull("SpecialRights") ? string.Empty : base.GetstringAsString("SpecialRights");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SpecialRights");
				else
					this.SpecialRights = base.SetstringAsString("SpecialRights", value);
			}
		}
		
		public virtual string s_Tables
		{
			get
			{
				return this.IsColumnNull("Tables") ? string.Empty : base.GetstringAsString("Tables");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Tables");
				else
					this.Tables = base.SetstringAsString("Tables", value);
			}
		}
		
		public virtual string s_PublicSearch
		{
			get
			{
				return this.IsColumnNull("PublicSearch") ? string.Empty : base.GetboolAsString("PublicSearch");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PublicSearch");
				else
					this.PublicSearch = base.SetboolAsString("PublicSearch", value);
			}
		}

		public virtual string s_ImportExport
		{
			get
			{
				return this.IsColumnNull("ImportExport") ? string.Empty : base.GetboolAsString("ImportExport");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ImportExport");
				else
					this.ImportExport = base.SetboolAsString("ImportExport", value);
			}
		}

		public virtual string s_MARCImport
		{
			get
			{
				return this.IsColumnNull("MARCImport") ? string.Empty : base.GetboolAsString("MARCImport");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MARCImport");
				else
					this.MARCImport = base.SetboolAsString("MARCImport", value);
			}
		}

		#endregion
		
		#endregion

		
		#region Where and Parameters Clause
		
		/// <summary>
		/// Built on first read and cached in _whereClause, so repeated reads of Where share one
		/// clause and its cached parameters until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
					_whereClause = new WhereClause(this);
					
				return _whereClause;
			}
		}        
		
		/// <summary>
		/// Backing field for Where; set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		
		/// <summary>
		/// Builds query filters against the owning entity's Query; each column has a cached
		/// property that adds its parameter at most once, and the TearOff object adds a new
		/// parameter on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so every WhereParameter created later can be added to its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created lazily on first use and then reused; the cached column properties below all
			/// go through this same object.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
						_tearOff = new TearOffWhereParameter(this);

					return _tearOff;
				}
			}
				
			#region WhereParameter TearOff's
			/// <summary>
			/// Creates a new WhereParameter on every property read, so reading TearOff.Id twice
			/// adds two separate conditions on Id, which the cached properties of WhereClause
			/// cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				/// <summary>
				/// Each read builds a new condition for the Id column and adds it to the entity's
				/// query before returning it, so the caller sets its value and operator on an
				/// object that is already registered.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						// The pairing of column name and a fresh "@Id" SqlParameter links the
						// condition to the database column; a new SqlParameter is made each time,
						// so no two conditions share one.
						WhereParameter where = new WhereParameter("Id", _UserSecurity.Parameters.Id);
						// Adding before returning matters: a condition that is created but not
						// added here would never reach the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter("UserName", _UserSecurity.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Scope
				{
					get
					{
						WhereParameter where = new WhereParameter("Scope", _UserSecurity.Parameters.Scope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Groups
				{
					get
					{
						WhereParameter where = new WhereParameter("Groups", _UserSecurity.Parameters.Groups);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Functions
				{
					get
					{
						WhereParameter where = new WhereParameter("Functions", _UserSecurity.Parameters.Functions);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AuthorityTables
				{
					get
					{
						WhereParameter where = new WhereParameter("AuthorityTables", _UserSecurity.Parameters.AuthorityTables);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DataEntry
				{
					get
					{
						WhereParameter where = new WhereParameter("DataEntry", _UserSecurity.Parameters.DataEntry);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Reports
				{
					get
					{
						WhereParameter where = new WhereParameter("Reports", _UserSecurity.Parameters.Reports);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Financial
				{
					get
					{
						WhereParameter where = new WhereParameter("Financial", _UserSecurity.Parameters.Financial);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Special
				{
					get
					{
						WhereParameter where = new WhereParameter("Special", _UserSecurity.Parameters.Special);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Research
				{
					get
					{
						WhereParameter where = new WhereParameter("Research", _UserSecurity.Parameters.Research);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ConservationLab
				{
					get
					{
						WhereParameter where = new WhereParameter("ConservationLab", _UserSecurity.Parameters.ConservationLab);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SpecialRights
				{
					get
					{
						WhereParameter where = new WhereParameter("SpecialRights", _UserSecurity.Parameters.SpecialRights);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Tables
				{
					get
					{
						WhereParameter where = new WhereParameter("Tables", _UserSecurity.Parameters.Tables);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PublicSearch
				{
					get
					{
						WhereParameter where = new WhereParameter("PublicSearch", _UserSecurity.Parameters.PublicSearch);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ImportExport
				{
					get
					{
						WhereParameter where = new WhereParameter("ImportExport", _UserSecurity.Parameters.ImportExport);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MARCImport
				{
					get
					{
						WhereParameter where = new WhereParameter("MARCImport", _UserSecurity.Parameters.MARCImport);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// The owning clause, used to reach its entity and that entity's Query.
				/// </summary>
				private _UserSecurity.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached column condition: the first read tears off and registers one WhereParameter,
			/// and later reads return that same object, so setting it again changes one condition
			/// instead of adding another.
			/// </summary>
			public WhereParameter Id 
			{
				get
				{
					// The null check is what keeps this to one registered parameter;
					// WhereClauseReset sets the field back to null so the next read registers a
					// fresh one.
					if(_Id_W == null)
						_Id_W = TearOff.Id;
					return _Id_W;
				}
			}
		
			public WhereParameter UserName 
			{
				get
				{
					if(_UserName_W == null)
						_UserName_W = TearOff.UserName;
					return _UserName_W;
				}
			}
		
			public WhereParameter Scope 
			{
				get
				{
					if(_Scope_W == null)
						_Scope_W = TearOff.Scope;
					return _Scope_W;
				}
			}
		
			public WhereParameter Groups 
			{
				get
				{
					if(_Groups_W == null)
						_Groups_W = TearOff.Groups;
					return _Groups_W;
				}
			}
		
			public WhereParameter Functions 
			{
				get
				{
					if(_Functions_W == null)
						_Functions_W = TearOff.Functions;
					return _Functions_W;
				}
			}
		
			public WhereParameter AuthorityTables 
			{
				get
				{
					if(_AuthorityTables_W == null)
						_AuthorityTables_W = TearOff.AuthorityTables;
					return _AuthorityTables_W;
				}
			}
		
			public WhereParameter DataEntry 
			{
				get
				{
					if(_DataEntry_W == null)
						_DataEntry_W = TearOff.DataEntry;
					return _DataEntry_W;
				}
			}
		
			public WhereParameter Reports 
			{
				get
				{
					if(_Reports_W == null)
						_Reports_W = TearOff.Reports;
					return _Reports_W;
				}
			}
		
			public WhereParameter Financial 
			{
				get
				{
					if(_Financial_W == null)
						_Financial_W = TearOff.Financial;
					return _Financial_W;
				}
			}
		
			public WhereParameter Special 
			{
				get
				{
					if(_Special_W == null)
						_Special_W = TearOff.Special;
					return _Special_W;
				}
			}
		
			public WhereParameter Research 
			{
				get
				{
					if(_Research_W == null)
						_Research_W = TearOff.Research;
					return _Research_W;
				}
			}
		
			public WhereParameter ConservationLab 
			{
				get
				{
					if(_ConservationLab_W == null)
						_ConservationLab_W = TearOff.ConservationLab;
					return _ConservationLab_W;
				}
			}
		
			public WhereParameter SpecialRights 
			{
				get
				{
					if(_SpecialRights_W == null)
						_SpecialRights_W = TearOff.SpecialRights;
					return _SpecialRights_W;
				}
			}
		
			public WhereParameter Tables 
			{
				get
				{
					if(_Tables_W == null)
						_Tables_W = TearOff.Tables;
					return _Tables_W;
				}
			}
		
			public WhereParameter PublicSearch 
			{
				get
				{
					if(_PublicSearch_W == null)
						_PublicSearch_W = TearOff.PublicSearch;
					return _PublicSearch_W;
				}
			}

			public WhereParameter ImportExport 
			{
				get
				{
					if(_ImportExport_W == null)
						_ImportExport_W = TearOff.ImportExport;
					return _ImportExport_W;
				}
			}

			public WhereParameter MARCImport 
			{
				get
				{
					if(_MARCImport_W == null)
						_MARCImport_W = TearOff.MARCImport;
					return _MARCImport_W;
				}
			}

			/// <summary>
			/// Clears every cached condition and the query's where parameters so the clause can be
			/// reused for a new search.
			/// </summary>
			public void WhereClauseReset()
			{
				// The cached fields are nulled as well as the query flushed; if only the query
				// were flushed, the cached properties would keep returning parameters no longer in
				// the query, and values set on them would have no effect.
				_Id_W = null;
				_UserName_W = null;
				_Scope_W = null;
				_Groups_W = null;
				_Functions_W = null;
				_AuthorityTables_W = null;
				_DataEntry_W = null;
				_Reports_W = null;
				_Financial_W = null;
				_Special_W = null;
				_Research_W = null;
				_ConservationLab_W = null;
				_SpecialRights_W = null;
				_Tables_W = null;
				_PublicSearch_W = null;
				_ImportExport_W = null;
				_MARCImport_W = null;
				// Removes from the query all where parameters added so far, including ones torn
				// off directly through TearOff, which have no cached field here.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, filled on the first read of the matching property and
			/// emptied by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _Scope_W = null;
			private WhereParameter _Groups_W = null;
			private WhereParameter _Functions_W = null;
			private WhereParameter _AuthorityTables_W = null;
			private WhereParameter _DataEntry_W = null;
			private WhereParameter _Reports_W = null;
			private WhereParameter _Financial_W = null;
			private WhereParameter _Special_W = null;
			private WhereParameter _Research_W = null;
			private WhereParameter _ConservationLab_W = null;
			private WhereParameter _SpecialRights_W = null;
			private WhereParameter _Tables_W = null;
			private WhereParameter _PublicSearch_W = null;
			private WhereParameter _ImportExport_W = null;
			private WhereParameter _MARCImport_W = null;
			
			/// <summary>
			/// Typed as BusinessEntity, the constructor argument, which is the Where getter's own
			/// entity.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by the TearOff property.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Implements the mapping interface by delegating to the case-insensitive lookup in
		/// ColumnNames; returns null for a name not in the table.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			
			return _UserSecurity.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Reverse lookup through PropertyNames; since property and column names are identical
		/// here, the main effect is case normalisation, so "username" gives "UserName".
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			
			return _UserSecurity.PropertyNames.ToColumnName(propertyName);
		}
		
		protected override IDbCommand GetInsertCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same bracketed schema-prefix naming as the load methods, here with
			// proc_UserSecurityInsert.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSecurityInsert]";
			
			// CreateParameters must run before the lookup below, because it is what puts an "@Id"
			// parameter into cmd.Parameters.
			CreateParameters(cmd);

		    SqlParameter p; 
            // A throwaway Parameters.Id instance is made only to read its name "@Id", which is
            // then used to find the parameter CreateParameters already added.
            p = cmd.Parameters[_UserSecurity.Parameters.Id.ParameterName];
            // Because this parameter is bound to the Id source column, the output value is what
            // ties the new row back to the Id the procedure assigned.
            p.Direction = ParameterDirection.Output;

			return cmd;
		}	
		protected override IDbCommand GetUpdateCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSecurityUpdate]";
			
			// Passes the full column set, so the update procedure must accept all seventeen
			// parameters.
			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSecurityDelete]";
			SqlParameter p;
			// Bound to the Current version of the Id column, the same version the insert and
			// update parameters use.
			p = cmd.Parameters.Add(_UserSecurity.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		
		/// <summary>
		/// Adds one parameter per column, in the same order as the Parameters class, each bound to
		/// its source column and the Current row version so the values come from the row being
		/// saved.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p; 
		    // Each Parameters property returns a new SqlParameter, which matters here because one
		    // SqlParameter object can belong to only one command's parameter collection at a time.
		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.UserName);
			p.SourceColumn = "UserName";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Scope);
			p.SourceColumn = "Scope";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Groups);
			p.SourceColumn = "Groups";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Functions);
			p.SourceColumn = "Functions";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.AuthorityTables);
			p.SourceColumn = "AuthorityTables";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.DataEntry);
			p.SourceColumn = "DataEntry";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Reports);
			p.SourceColumn = "Reports";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Financial);
			p.SourceColumn = "Financial";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Special);
			p.SourceColumn = "Special";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Research);
			p.SourceColumn = "Research";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.ConservationLab);
			p.SourceColumn = "ConservationLab";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.SpecialRights);
			p.SourceColumn = "SpecialRights";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.Tables);
			p.SourceColumn = "Tables";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.PublicSearch);
			p.SourceColumn = "PublicSearch";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.ImportExport);
			p.SourceColumn = "ImportExport";
			p.SourceVersion = DataRowVersion.Current;

		    p = cmd.Parameters.Add(_UserSecurity.Parameters.MARCImport);
			p.SourceColumn = "MARCImport";
			p.SourceVersion = DataRowVersion.Current;

						
			// Returns the same command it was given, with its parameter list filled.
			return cmd;
		}


        /// <summary>
        /// Factory for the stored-procedure parameters: every property read returns a new
        /// SqlParameter with the name, SQL type and size the procedures expect.
        /// </summary>
        public class Parameters 
        {
			
            public static SqlParameter Id
            {
                get
                {
                    // Int with size 0, since a fixed-size type takes its length from the type
                    // itself.
                    return new SqlParameter("@Id", SqlDbType.Int, 0);
                }
            }
            
            public static SqlParameter UserName
            {
                get
                {
                    // NVarChar with a size of 20, the length limit for user names passed to the
                    // procedures.
                    return new SqlParameter("@UserName", SqlDbType.NVarChar, 20);
                }
            }
            
            public static SqlParameter Scope
            {
                get
                {
                    return new SqlParameter("@Scope", SqlDbType.NVarChar, 50);
                }
            }
            
            public static SqlParameter Groups
            {
                get
                {
                    // NText with size 1073741823, which is 2^30 - 1, the largest character count
                    // an ntext value can hold; Functions and Tables use the same size.
                    return new SqlParameter("@Groups", SqlDbType.NText, 1073741823);
                }
            }
            
            public static SqlParameter Functions
            {
                get
                {
                    return new SqlParameter("@Functions", SqlDbType.NText, 1073741823);
                }
            }
            
            public static SqlParameter AuthorityTables
            {
                get
                {
                    // Bit parameters carry the Boolean flag columns; size 0 as for other
                    // fixed-size types.
                    return new SqlParameter("@AuthorityTables", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter DataEntry
            {
                get
                {
                    return new SqlParameter("@DataEntry", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter Reports
            {
                get
                {
                    return new SqlParameter("@Reports", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter Financial
            {
                get
                {
                    return new SqlParameter("@Financial", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter Special
            {
                get
                {
                    return new SqlParameter("@Special", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter Research
            {
                get
                {
                    return new SqlParameter("@Research", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter ConservationLab
            {
                get
                {
                    return new SqlParameter("@ConservationLab", SqlDbType.Bit, 0);
                }
            }
            
            public static SqlParameter SpecialRights
            {
                get
                {
                    return new SqlParameter("@SpecialRights", SqlDbType.NVarChar, 50);
                }
            }
            
            public static SqlParameter Tables
            {
                get
                {
                    return new SqlParameter("@Tables", SqlDbType.NText, 1073741823);
                }
            }
            
            public static SqlParameter PublicSearch
            {
                get
                {
                    return new SqlParameter("@PublicSearch", SqlDbType.Bit, 0);
                }
            }

            public static SqlParameter ImportExport
            {
                get
                {
                    return new SqlParameter("@ImportExport", SqlDbType.Bit, 0);
                }
            }

            public static SqlParameter MARCImport
            {
                get
                {
                    return new SqlParameter("@MARCImport", SqlDbType.Bit, 0);
                }
            }

         }
         #endregion	
        
		#region ColumnNames
		
        /// <summary>
        /// Column-name constants plus a lookup that turns any casing of a column name into its
        /// property name.
        /// </summary>
        public class ColumnNames
        {
            
            public const string Id = "Id";
            public const string UserName = "UserName";
            public const string Scope = "Scope";
            public const string Groups = "Groups";
            public const string Functions = "Functions";
            public const string AuthorityTables = "AuthorityTables";
            public const string DataEntry = "DataEntry";
            public const string Reports = "Reports";
            public const string Financial = "Financial";
            public const string Special = "Special";
            public const string Research = "Research";
            public const string ConservationLab = "ConservationLab";
            public const string SpecialRights = "SpecialRights";
            public const string Tables = "Tables";
            public const string PublicSearch = "PublicSearch";
            public const string ImportExport = "ImportExport";
            public const string MARCImport = "MARCImport";

            /// <summary>
            /// Matches regardless of case, so "MARCIMPORT" and "marcimport" both give "MARCImport";
            /// an unknown name gives null from the Hashtable, and a null argument throws on
            /// ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
				// The table is built on the first call and reused; its keys are the lower-cased
				// names, so lookups must lower-case their input the same way.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UserName.ToLower()] = UserName;
					ht[Scope.ToLower()] = Scope;
					ht[Groups.ToLower()] = Groups;
					ht[Functions.ToLower()] = Functions;
					ht[AuthorityTables.ToLower()] = AuthorityTables;
					ht[DataEntry.ToLower()] = DataEntry;
					ht[Reports.ToLower()] = Reports;
					ht[Financial.ToLower()] = Financial;
					ht[Special.ToLower()] = Special;
					ht[Research.ToLower()] = Research;
					ht[ConservationLab.ToLower()] = ConservationLab;
					ht[SpecialRights.ToLower()] = SpecialRights;
					ht[Tables.ToLower()] = Tables;
					ht[PublicSearch.ToLower()] = PublicSearch;
					ht[ImportExport.ToLower()] = ImportExport;
					ht[MARCImport.ToLower()] = MARCImport;

				}

				// The input is lower-cased with the same ToLower used for the keys, which is what
				// makes the match case-insensitive.
				return (string)ht[columnName.ToLower()];
            }

			/// <summary>
			/// Static and shared by every caller of ToPropertyName; null until the first lookup
			/// fills it.
			/// </summary>
			static private Hashtable ht = null; 
         }
		#endregion

		#region PropertyNames
		
        /// <summary>
        /// Property-name constants and the reverse lookup; each constant has the same text as the
        /// matching column constant.
        /// </summary>
        public class PropertyNames
        {
            
            public const string Id = "Id";
            public const string UserName = "UserName";
            public const string Scope = "Scope";
            public const string Groups = "Groups";
            public const string Functions = "Functions";
            public const string AuthorityTables = "AuthorityTables";
            public const string DataEntry = "DataEntry";
            public const string Reports = "Reports";
            public const string Financial = "Financial";
            public const string Special = "Special";
            public const string Research = "Research";
            public const string ConservationLab = "ConservationLab";
            public const string SpecialRights = "SpecialRights";
            public const string Tables = "Tables";
            public const string PublicSearch = "PublicSearch";
            public const string ImportExport = "ImportExport";
            public const string MARCImport = "MARCImport";

            /// <summary>
            /// Built and searched the same way as ToPropertyName: lower-cased keys, null for an
            /// unknown name, and an exception for a null argument.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UserName.ToLower()] = UserName;
					ht[Scope.ToLower()] = Scope;
					ht[Groups.ToLower()] = Groups;
					ht[Functions.ToLower()] = Functions;
					ht[AuthorityTables.ToLower()] = AuthorityTables;
					ht[DataEntry.ToLower()] = DataEntry;
					ht[Reports.ToLower()] = Reports;
					ht[Financial.ToLower()] = Financial;
					ht[Special.ToLower()] = Special;
					ht[Research.ToLower()] = Research;
					ht[ConservationLab.ToLower()] = ConservationLab;
					ht[SpecialRights.ToLower()] = SpecialRights;
					ht[Tables.ToLower()] = Tables;
					ht[PublicSearch.ToLower()] = PublicSearch;
					ht[ImportExport.ToLower()] = ImportExport;
					ht[MARCImport.ToLower()] = MARCImport;

				}

				// A property name in any casing, such as "dataentry", maps to "DataEntry".
				return (string)ht[propertyName.ToLower()];
            }

			/// <summary>
			/// Separate from the ColumnNames table, so each class fills its own Hashtable on its
			/// own first call.
			/// </summary>
			static private Hashtable ht = null; 
         }
		#endregion
		
		#region StringPropertyNames
		
        /// <summary>
        /// Names of the s_ string properties, each one the column name with an "s_" prefix, for
        /// code that refers to those properties by name.
        /// </summary>
        public class StringPropertyNames
        {
            
            public const string Id = "s_Id";
            public const string UserName = "s_UserName";
            public const string Scope = "s_Scope";
            public const string Groups = "s_Groups";
            public const string Functions = "s_Functions";
            public const string AuthorityTables = "s_AuthorityTables";
            public const string DataEntry = "s_DataEntry";
            public const string Reports = "s_Reports";
            public const string Financial = "s_Financial";
            public const string Special = "s_Special";
            public const string Research = "s_Research";
            public const string ConservationLab = "s_ConservationLab";
            public const string SpecialRights = "s_SpecialRights";
            public const string Tables = "s_Tables";
            public const string PublicSearch = "s_PublicSearch";
            public const string ImportExport = "s_ImportExport";
            public const string MARCImport = "s_MARCImport";

         }
		#endregion
	}
}
