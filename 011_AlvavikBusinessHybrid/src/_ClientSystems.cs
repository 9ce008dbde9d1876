/*
 * Maps the ClientSystems table of a SQL Server database onto an entity object through the dOOdads
 * SqlClientEntity base class. Loading runs stored procedures whose names join the
 * SchemaStoredProcedure prefix with a fixed procedure name. Saving gives the base class insert,
 * update and delete commands whose parameters are bound to table columns through SourceColumn.
 * Each column appears twice: as a typed property, and as an s_ string property that turns a null
 * column into an empty string and back. The nested WhereClause adds filter conditions to the
 * entity's Query. The nested name classes hold constants and case-insensitive lookups between
 * column and property names, which here are spelled alike.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so instances come from a derived class. It meets the mapping-lookup interface
	/// through the two methods near the end, which delegate to ColumnNames and PropertyNames.
	/// </summary>
	public abstract class _ClientSystems : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Constructor
		
		/// <summary>
		/// Both names are set to the table name here, before any load or query can run on the
		/// object.
		/// </summary>
		public _ClientSystems()
		{	
			this.QuerySource = "ClientSystems";			
			this.MappingName = "ClientSystems";
		}
		
		#endregion
		
		#region IBusinessEntity Methods
		
		/// <summary>
		/// Adds a new row to the current table.
		/// </summary>
		public override void AddNew()
		{		
			base.AddNew();	
		}
		
		/// <summary>
		/// Flushes all pending data from memory.
		/// </summary>
		public override void FlushData()
		{
			// The cached WhereClause is dropped before the base flush. The next read of Where then
			// creates a new clause with none of the earlier WhereParameter objects cached in it.
			this._whereClause = null;
			
			base.FlushData();
		}
		
		#endregion

		#region LoadAll Methods
		
		/// <summary> 
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		public bool LoadAll()
		{
			// No parameters are sent; LoadFromSql receives null rather than an empty dictionary.
			ListDictionary parameters = null;
			
			// The schema prefix and the procedure name are joined first, and the whole result is
			// wrapped in one pair of square brackets. The bool from LoadFromSql is returned
			// unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClientSystemsLoadAll]", parameters);
		}
		
		#endregion
		
		#region LoadByPrimaryKey Methods
		
		/// <summary> 
		/// Loads a single row via the primary key and sets the currentRow to that row
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			// Holds a single entry: the key is a new SqlParameter from Parameters.Id (named @Id,
			// type Int) and the value is the key being looked up.
			ListDictionary parameters = new ListDictionary();
			
			parameters.Add(_ClientSystems.Parameters.Id, Id);
			
			// Uses the same bracketed name building as LoadAll and returns whatever LoadFromSql
			// reports for this key.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClientSystemsLoadByPrimaryKey]", parameters);
		}
		
		#endregion
		
		#region Properties
		

		/// <summary>
		/// The typed properties read and write the named column of the current row through the base
		/// class's per-type accessors. Each column-name string here must match the spelling used in
		/// ColumnNames and in the SourceColumn bindings below.
		/// </summary>
		public virtual System.Int32 Id
		{
			get
			{
				return base.Getint("Id");
			}
			
			set
			{
				base.Setint("Id", value);
			}
		}
		
		public virtual System.String Name
		{
			get
			{
				return base.Getstring("Name");
			}
			
			set
			{
				base.Setstring("Name", value);
			}
		}
		
		/// <summary>
		/// Sent as NText by the save commands, but read and written here as a plain string.
		/// </summary>
		public virtual System.String Description
		{
			get
			{
				return base.Getstring("Description");
			}
			
			set
			{
				base.Setstring("Description", value);
			}
		}
		
		public virtual System.String CustomizationType
		{
			get
			{
				return base.Getstring("CustomizationType");
			}
			
			set
			{
				base.Setstring("CustomizationType", value);
			}
		}
		
		public virtual System.String InitialVersion
		{
			get
			{
				return base.Getstring("InitialVersion");
			}
			
			set
			{
				base.Setstring("InitialVersion", value);
			}
		}
		
		public virtual System.String CurrentVersion
		{
			get
			{
				return base.Getstring("CurrentVersion");
			}
			
			set
			{
				base.Setstring("CurrentVersion", value);
			}
		}
		
		public virtual System.String UpdateNotes
		{
			get
			{
				return base.Getstring("UpdateNotes");
			}
			
			set
			{
				base.Setstring("UpdateNotes", value);
			}
		}
		
		public virtual System.String PurchasePlan
		{
			get
			{
				return base.Getstring("PurchasePlan");
			}
			
			set
			{
				base.Setstring("PurchasePlan", value);
			}
		}
		
		public virtual System.String PurchaseFrequency
		{
			get
			{
				return base.Getstring("PurchaseFrequency");
			}
			
			set
			{
				base.Setstring("PurchaseFrequency", value);
			}
		}
		
		/// <summary>
		/// Decimal column; it pairs with the Decimal SqlParameter below and with the
		/// GetdecimalAsString conversion in s_PurchaseAmount.
		/// </summary>
		public virtual System.Decimal PurchaseAmount
		{
			get
			{
				return base.Getdecimal("PurchaseAmount");
			}
			
			set
			{
				base.Setdecimal("PurchaseAmount", value);
			}
		}
		
		/// <summary>
		/// A Bit column in the database, exposed as a bool.
		/// </summary>
		public virtual System.Boolean OnSupport
		{
			get
			{
				return base.Getbool("OnSupport");
			}
			
			set
			{
				base.Setbool("OnSupport", value);
			}
		}
		
		public virtual System.String General_1
		{
			get
			{
				return base.Getstring("General_1");
			}
			
			set
			{
				base.Setstring("General_1", value);
			}
		}
		
		public virtual System.String General_2
		{
			get
			{
				return base.Getstring("General_2");
			}
			
			set
			{
				base.Setstring("General_2", value);
			}
		}
		
		public virtual System.String General_3
		{
			get
			{
				return base.Getstring("General_3");
			}
			
			set
			{
				base.Setstring("General_3", value);
			}
		}
		
		/// <summary>
		/// The three memo columns are sent as NVarChar(max), while General_1 to General_3 are
		/// limited to 50 characters.
		/// </summary>
		public virtual System.String GeneralMemo_1
		{
			get
			{
				return base.Getstring("GeneralMemo_1");
			}
			
			set
			{
				base.Setstring("GeneralMemo_1", value);
			}
		}
		
		public virtual System.String GeneralMemo_2
		{
			get
			{
				return base.Getstring("GeneralMemo_2");
			}
			
			set
			{
				base.Setstring("GeneralMemo_2", value);
			}
		}
		
		public virtual System.String GeneralMemo_3
		{
			get
			{
				return base.Getstring("GeneralMemo_3");
			}
			
			set
			{
				base.Setstring("GeneralMemo_3", value);
			}
		}
		
		public virtual System.String Patron_nbr
		{
			get
			{
				return base.Getstring("Patron_nbr");
			}
			
			set
			{
				base.Setstring("Patron_nbr", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// String form of Id. A null column reads as String.Empty instead of going through
		/// GetintAsString.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			set
			{
				// Only the exact empty string clears the column. A null value is not equal to
				// String.Empty, so it goes to SetintAsString like any other text. Other text, such
				// as "42", is converted and the result is stored through the typed Id property.
				if(String.Empty == value)
                    this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);
			}
		}
		
		/// <summary>
		/// For string columns, the setter also routes through an AsString helper. Assigning ""
		/// through s_Name always writes null, so an empty string can only be stored through the
		/// typed Name property.
		/// </summary>
		public virtual System.String s_Name
		{
			get
			{
				return this.IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}
		
		public virtual System.String s_Description
		{
			get
			{
				return this.IsColumnNull("Description") ? string.Empty : base.GetstringAsString("Description");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}
		
		public virtual System.String s_CustomizationType
		{
			get
			{
				return this.IsColumnNull("CustomizationType") ? string.Empty : base.GetstringAsString("CustomizationType");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("CustomizationType");
				else
					this.CustomizationType = base.SetstringAsString("CustomizationType", value);
			}
		}
		
		public virtual System.String s_InitialVersion
		{
			get
			{
				return this.IsColumnNull("InitialVersion") ? string.Empty : base.GetstringAsString("InitialVersion");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("InitialVersion");
				else
					this.InitialVersion = base.SetstringAsString("InitialVersion", value);
			}
		}
		
		public virtual System.String s_CurrentVersion
		{
			get
			{
				return this.IsColumnNull("CurrentVersion") ? string.Empty : base.GetstringAsString("CurrentVersion");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("CurrentVersion");
				else
					this.CurrentVersion = base.SetstringAsString("CurrentVersion", value);
			}
		}
		
		public virtual System.String s_UpdateNotes
		{
			get
			{
				return this.IsColumnNull("UpdateNotes") ? string.Empty : base.GetstringAsString("UpdateNotes");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("UpdateNotes");
				else
					this.UpdateNotes = base.SetstringAsString("UpdateNotes", value);
			}
		}
		
		public virtual System.String s_PurchasePlan
		{
			get
			{
				return this.IsColumnNull("PurchasePlan") ? string.Empty : base.GetstringAsString("PurchasePlan");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("PurchasePlan");
				else
					this.PurchasePlan = base.SetstringAsString("PurchasePlan", value);
			}
		}
		
		public virtual System.String s_PurchaseFrequency
		{
			get
			{
				return this.IsColumnNull("PurchaseFrequency") ? string.Empty : base.GetstringAsString("PurchaseFrequency");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("PurchaseFrequency");
				else
					this.PurchaseFrequency = base.SetstringAsString("PurchaseFrequency", value);
			}
		}
		
		/// <summary>
		/// Text is converted by SetdecimalAsString before PurchaseAmount stores it. Which text is
		/// accepted, and what happens on bad input, is decided by that base helper.
		/// </summary>
		public virtual System.String s_PurchaseAmount
		{
			get
			{
				return this.IsColumnNull("PurchaseAmount") ? string.Empty : base.GetdecimalAsString("PurchaseAmount");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("PurchaseAmount");
				else
					this.PurchaseAmount = base.SetdecimalAsString("PurchaseAmount", value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty pattern for the bit column: empty text clears it, and any other text
		/// goes through SetboolAsString.
		/// </summary>
		public virtual System.String s_OnSupport
		{
			get
			{
				return this.IsColumnNull("OnSupport") ? string.Empty : base.GetboolAsString("OnSupport");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("OnSupport");
				else
					this.OnSupport = base.SetboolAsString("OnSupport", value);
			}
		}
		
		public virtual System.String s_General_1
		{
			get
			{
				return this.IsColumnNull("General_1") ? string.Empty : base.GetstringAsString("General_1");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("General_1");
				else
					this.General_1 = base.SetstringAsString("General_1", value);
			}
		}
		
		public virtual System.String s_General_2
		{
			get
			{
				return this.IsColumnNull("General_2") ? string.Empty : base.GetstringAsString("General_2");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("General_2");
				else
					this.General_2 = base.SetstringAsString("General_2", value);
			}
		}
		
		public virtual System.String s_General_3
		{
			get
			{
				return this.IsColumnNull("General_3") ? string.Empty : base.GetstringAsString("General_3");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("General_3");
				else
					this.General_3 = base.SetstringAsString("General_3", value);
			}
		}
		
		public virtual System.String s_GeneralMemo_1
		{
			get
			{
				return this.IsColumnNull("GeneralMemo_1") ? string.Empty : base.GetstringAsString("GeneralMemo_1");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("GeneralMemo_1");
				else
					this.GeneralMemo_1 = base.SetstringAsString("GeneralMemo_1", value);
			}
		}
		
		public virtual System.String s_GeneralMemo_2
		{
			get
			{
				return this.IsColumnNull("GeneralMemo_2") ? string.Empty : base.GetstringAsString("GeneralMemo_2");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("GeneralMemo_2");
				else
					this.GeneralMemo_2 = base.SetstringAsString("GeneralMemo_2", value);
			}
		}
		
		public virtual System.String s_GeneralMemo_3
		{
			get
			{
				return this.IsColumnNull("GeneralMemo_3") ? string.Empty : base.GetstringAsString("GeneralMemo_3");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("GeneralMemo_3");
				else
					this.GeneralMemo_3 = base.SetstringAsString("GeneralMemo_3", value);
			}
		}
		
		/// <summary>
		/// The last of the s_ properties; its name is listed as StringPropertyNames.Patron_nbr.
		/// </summary>
		public virtual System.String s_Patron_nbr
		{
			get
			{
				return this.IsColumnNull("Patron_nbr") ? string.Empty : base.GetstringAsString("Patron_nbr");
			}
			
			set
			{
				if(String.Empty == value)
                    this.SetColumnNull("Patron_nbr");
				else
					this.Patron_nbr = base.SetstringAsString("Patron_nbr", value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's Query. Each column property below returns a
		/// WhereParameter that has already been added to that Query, and caches it. Reading
		/// Where.Name twice therefore yields one condition, not two.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is typed only as BusinessEntity. Its Query is the only member used, by
			/// the tear-off getters and by WhereClauseReset.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on the first read and reused afterwards. The nested object reaches this
			/// clause's entity through its _clause back-reference.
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
			/// Unlike the cached properties of WhereClause, every read of a property here creates a
			/// new WhereParameter and adds it to the Query. Reading TearOff.PurchaseAmount twice
			/// adds two conditions, which allows two tests on one column, such as a lower and an
			/// upper bound.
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
						// The first argument is the column name. The second is a fresh
						// SqlParameter carrying the name @Id and its SqlDbType.
						WhereParameter where = new WhereParameter("Id", _ClientSystems.Parameters.Id);
						// The adding happens inside the getter, so merely reading the property
						// changes the query. The object returned is the same one just passed to
						// AddWhereParameter.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _ClientSystems.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter("Description", _ClientSystems.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CustomizationType
				{
					get
					{
						WhereParameter where = new WhereParameter("CustomizationType", _ClientSystems.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter InitialVersion
				{
					get
					{
						WhereParameter where = new WhereParameter("InitialVersion", _ClientSystems.Parameters.InitialVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CurrentVersion
				{
					get
					{
						WhereParameter where = new WhereParameter("CurrentVersion", _ClientSystems.Parameters.CurrentVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UpdateNotes
				{
					get
					{
						WhereParameter where = new WhereParameter("UpdateNotes", _ClientSystems.Parameters.UpdateNotes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PurchasePlan
				{
					get
					{
						WhereParameter where = new WhereParameter("PurchasePlan", _ClientSystems.Parameters.PurchasePlan);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PurchaseFrequency
				{
					get
					{
						WhereParameter where = new WhereParameter("PurchaseFrequency", _ClientSystems.Parameters.PurchaseFrequency);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PurchaseAmount
				{
					get
					{
						WhereParameter where = new WhereParameter("PurchaseAmount", _ClientSystems.Parameters.PurchaseAmount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter OnSupport
				{
					get
					{
						WhereParameter where = new WhereParameter("OnSupport", _ClientSystems.Parameters.OnSupport);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter General_1
				{
					get
					{
						WhereParameter where = new WhereParameter("General_1", _ClientSystems.Parameters.General_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter General_2
				{
					get
					{
						WhereParameter where = new WhereParameter("General_2", _ClientSystems.Parameters.General_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter General_3
				{
					get
					{
						WhereParameter where = new WhereParameter("General_3", _ClientSystems.Parameters.General_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter GeneralMemo_1
				{
					get
					{
						WhereParameter where = new WhereParameter("GeneralMemo_1", _ClientSystems.Parameters.GeneralMemo_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter GeneralMemo_2
				{
					get
					{
						WhereParameter where = new WhereParameter("GeneralMemo_2", _ClientSystems.Parameters.GeneralMemo_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter GeneralMemo_3
				{
					get
					{
						WhereParameter where = new WhereParameter("GeneralMemo_3", _ClientSystems.Parameters.GeneralMemo_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("Patron_nbr", _ClientSystems.Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back-reference used to reach the owning clause's private _entity, which a nested
				/// class may read.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form: the first read takes TearOff.Id, which adds a condition to the Query.
			/// Later reads return that same object without adding another.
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
		
			public WhereParameter Name
			{
				get
				{
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}
					
					return _Name_W;
				}
			}
		
			public WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					
					return _Description_W;
				}
			}
		
			public WhereParameter CustomizationType
			{
				get
				{
					if(_CustomizationType_W == null)
					{
						_CustomizationType_W = TearOff.CustomizationType;
					}
					
					return _CustomizationType_W;
				}
			}
		
			public WhereParameter InitialVersion
			{
				get
				{
					if(_InitialVersion_W == null)
					{
						_InitialVersion_W = TearOff.InitialVersion;
					}
					
					return _InitialVersion_W;
				}
			}
		
			public WhereParameter CurrentVersion
			{
				get
				{
					if(_CurrentVersion_W == null)
					{
						_CurrentVersion_W = TearOff.CurrentVersion;
					}
					
					return _CurrentVersion_W;
				}
			}
		
			public WhereParameter UpdateNotes
			{
				get
				{
					if(_UpdateNotes_W == null)
					{
						_UpdateNotes_W = TearOff.UpdateNotes;
					}
					
					return _UpdateNotes_W;
				}
			}
		
			public WhereParameter PurchasePlan
			{
				get
				{
					if(_PurchasePlan_W == null)
					{
						_PurchasePlan_W = TearOff.PurchasePlan;
					}
					
					return _PurchasePlan_W;
				}
			}
		
			public WhereParameter PurchaseFrequency
			{
				get
				{
					if(_PurchaseFrequency_W == null)
					{
						_PurchaseFrequency_W = TearOff.PurchaseFrequency;
					}
					
					return _PurchaseFrequency_W;
				}
			}
		
			/// <summary>
			/// As with every cached property here, a second condition on PurchaseAmount needs
			/// TearOff.PurchaseAmount, because this getter adds at most one condition per reset.
			/// </summary>
			public WhereParameter PurchaseAmount
			{
				get
				{
					if(_PurchaseAmount_W == null)
					{
						_PurchaseAmount_W = TearOff.PurchaseAmount;
					}
					
					return _PurchaseAmount_W;
				}
			}
		
			public WhereParameter OnSupport
			{
				get
				{
					if(_OnSupport_W == null)
					{
						_OnSupport_W = TearOff.OnSupport;
					}
					
					return _OnSupport_W;
				}
			}
		
			public WhereParameter General_1
			{
				get
				{
					if(_General_1_W == null)
					{
						_General_1_W = TearOff.General_1;
					}
					
					return _General_1_W;
				}
			}
		
			public WhereParameter General_2
			{
				get
				{
					if(_General_2_W == null)
					{
						_General_2_W = TearOff.General_2;
					}
					
					return _General_2_W;
				}
			}
		
			public WhereParameter General_3
			{
				get
				{
					if(_General_3_W == null)
					{
						_General_3_W = TearOff.General_3;
					}
					
					return _General_3_W;
				}
			}
		
			public WhereParameter GeneralMemo_1
			{
				get
				{
					if(_GeneralMemo_1_W == null)
					{
						_GeneralMemo_1_W = TearOff.GeneralMemo_1;
					}
					
					return _GeneralMemo_1_W;
				}
			}
		
			public WhereParameter GeneralMemo_2
			{
				get
				{
					if(_GeneralMemo_2_W == null)
					{
						_GeneralMemo_2_W = TearOff.GeneralMemo_2;
					}
					
					return _GeneralMemo_2_W;
				}
			}
		
			public WhereParameter GeneralMemo_3
			{
				get
				{
					if(_GeneralMemo_3_W == null)
					{
						_GeneralMemo_3_W = TearOff.GeneralMemo_3;
					}
					
					return _GeneralMemo_3_W;
				}
			}
		
			/// <summary>
			/// Same caching as the others. All eighteen caches are cleared together by
			/// WhereClauseReset.
			/// </summary>
			public WhereParameter Patron_nbr
			{
				get
				{
					if(_Patron_nbr_W == null)
					{
						_Patron_nbr_W = TearOff.Patron_nbr;
					}
					
					return _Patron_nbr_W;
				}
			}
		
			/// <summary>
			/// One cache per column. A null value means no condition for that column has been added
			/// through the cached property since the clause was created or last reset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _InitialVersion_W = null;
			private WhereParameter _CurrentVersion_W = null;
			private WhereParameter _UpdateNotes_W = null;
			private WhereParameter _PurchasePlan_W = null;
			private WhereParameter _PurchaseFrequency_W = null;
			private WhereParameter _PurchaseAmount_W = null;
			private WhereParameter _OnSupport_W = null;
			private WhereParameter _General_1_W = null;
			private WhereParameter _General_2_W = null;
			private WhereParameter _General_3_W = null;
			private WhereParameter _GeneralMemo_1_W = null;
			private WhereParameter _GeneralMemo_2_W = null;
			private WhereParameter _GeneralMemo_3_W = null;
			private WhereParameter _Patron_nbr_W = null;
	
			/// <summary>
			/// Clears the caches first and then flushes the where parameters from the Query, and
			/// both halves are needed. Flushing alone would leave cached objects that later reads
			/// return without adding them again. Clearing alone would leave the old conditions on
			/// the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_Description_W = null;
				_CustomizationType_W = null;
				_InitialVersion_W = null;
				_CurrentVersion_W = null;
				_UpdateNotes_W = null;
				_PurchasePlan_W = null;
				_PurchaseFrequency_W = null;
				_PurchaseAmount_W = null;
				_OnSupport_W = null;
				_General_1_W = null;
				_General_2_W = null;
				_General_3_W = null;
				_GeneralMemo_1_W = null;
				_GeneralMemo_2_W = null;
				_GeneralMemo_3_W = null;
				_Patron_nbr_W = null;
			
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff getter; null until then.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created on the first read and reused until FlushData sets the field back to null.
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
		#endregion
		
		#region Aggregate Clause
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each property returns a new SqlParameter on every read rather than a shared instance. A
		/// SqlParameter can belong to only one parameter collection at a time, and the insert,
		/// update and delete builders and LoadByPrimaryKey each need their own.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is used for the fixed-length types here (int, decimal and bit), whose
					// storage size comes from the type itself.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					// For NVarChar, a size of 50 is a count of characters, not bytes.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Description
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest character length an NText value can
					// hold.
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter InitialVersion
			{
				get
				{
					return new SqlParameter("@InitialVersion", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CurrentVersion
			{
				get
				{
					return new SqlParameter("@CurrentVersion", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter UpdateNotes
			{
				get
				{
					return new SqlParameter("@UpdateNotes", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter PurchasePlan
			{
				get
				{
					return new SqlParameter("@PurchasePlan", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter PurchaseFrequency
			{
				get
				{
					return new SqlParameter("@PurchaseFrequency", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter PurchaseAmount
			{
				get
				{
					return new SqlParameter("@PurchaseAmount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter OnSupport
			{
				get
				{
					return new SqlParameter("@OnSupport", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter General_1
			{
				get
				{
					return new SqlParameter("@General_1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter General_2
			{
				get
				{
					return new SqlParameter("@General_2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter General_3
			{
				get
				{
					return new SqlParameter("@General_3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter GeneralMemo_1
			{
				get
				{
					// A size of -1 makes this an NVarChar(max) parameter, unlike the 50-character
					// NVarChar columns.
					return new SqlParameter("@GeneralMemo_1", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter GeneralMemo_2
			{
				get
				{
					return new SqlParameter("@GeneralMemo_2", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter GeneralMemo_3
			{
				get
				{
					return new SqlParameter("@GeneralMemo_3", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column-name constants. Each one here equals the matching property name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string CustomizationType = "CustomizationType";
            public const string InitialVersion = "InitialVersion";
            public const string CurrentVersion = "CurrentVersion";
            public const string UpdateNotes = "UpdateNotes";
            public const string PurchasePlan = "PurchasePlan";
            public const string PurchaseFrequency = "PurchaseFrequency";
            public const string PurchaseAmount = "PurchaseAmount";
            public const string OnSupport = "OnSupport";
            public const string General_1 = "General_1";
            public const string General_2 = "General_2";
            public const string General_3 = "General_3";
            public const string GeneralMemo_1 = "GeneralMemo_1";
            public const string GeneralMemo_2 = "GeneralMemo_2";
            public const string GeneralMemo_3 = "GeneralMemo_3";
            public const string Patron_nbr = "Patron_nbr";
		 
			/// <summary>
			/// Builds its lookup table on the first call, keyed by the lowercased name, so the
			/// lookup ignores case: "PATRON_NBR" and "patron_nbr" both give "Patron_nbr". A name
			/// not in the table gives null, because the Hashtable indexer returns null for a
			/// missing key. A null columnName throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Filled only on the first call; later calls reuse the static table.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[InitialVersion.ToLower()] = InitialVersion;
					ht[CurrentVersion.ToLower()] = CurrentVersion;
					ht[UpdateNotes.ToLower()] = UpdateNotes;
					ht[PurchasePlan.ToLower()] = PurchasePlan;
					ht[PurchaseFrequency.ToLower()] = PurchaseFrequency;
					ht[PurchaseAmount.ToLower()] = PurchaseAmount;
					ht[OnSupport.ToLower()] = OnSupport;
					ht[General_1.ToLower()] = General_1;
					ht[General_2.ToLower()] = General_2;
					ht[General_3.ToLower()] = General_3;
					ht[GeneralMemo_1.ToLower()] = GeneralMemo_1;
					ht[GeneralMemo_2.ToLower()] = GeneralMemo_2;
					ht[GeneralMemo_3.ToLower()] = GeneralMemo_3;
					ht[Patron_nbr.ToLower()] = Patron_nbr;
				}
				
				// The keys and this lookup both use ToLower without a culture, so both use the
				// current culture's casing rules.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, and separate from the PropertyNames table of the same name, so each
			/// direction is built on its own first call.
			/// </summary>
			static private Hashtable ht = null;
		}
		
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property-name constants, spelled the same as the column names, so ToColumnName maps each
		/// name to itself apart from case.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string CustomizationType = "CustomizationType";
            public const string InitialVersion = "InitialVersion";
            public const string CurrentVersion = "CurrentVersion";
            public const string UpdateNotes = "UpdateNotes";
            public const string PurchasePlan = "PurchasePlan";
            public const string PurchaseFrequency = "PurchaseFrequency";
            public const string PurchaseAmount = "PurchaseAmount";
            public const string OnSupport = "OnSupport";
            public const string General_1 = "General_1";
            public const string General_2 = "General_2";
            public const string General_3 = "General_3";
            public const string GeneralMemo_1 = "GeneralMemo_1";
            public const string GeneralMemo_2 = "GeneralMemo_2";
            public const string GeneralMemo_3 = "GeneralMemo_3";
            public const string Patron_nbr = "Patron_nbr";

	        /// <summary>
	        /// Same lazy, case-insensitive build as ToPropertyName, in the other direction. Unknown
	        /// names give null, and a null argument throws.
	        /// </summary>
	        static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[InitialVersion.ToLower()] = InitialVersion;
					ht[CurrentVersion.ToLower()] = CurrentVersion;
					ht[UpdateNotes.ToLower()] = UpdateNotes;
					ht[PurchasePlan.ToLower()] = PurchasePlan;
					ht[PurchaseFrequency.ToLower()] = PurchaseFrequency;
					ht[PurchaseAmount.ToLower()] = PurchaseAmount;
					ht[OnSupport.ToLower()] = OnSupport;
					ht[General_1.ToLower()] = General_1;
					ht[General_2.ToLower()] = General_2;
					ht[General_3.ToLower()] = General_3;
					ht[GeneralMemo_1.ToLower()] = GeneralMemo_1;
					ht[GeneralMemo_2.ToLower()] = GeneralMemo_2;
					ht[GeneralMemo_3.ToLower()] = GeneralMemo_3;
					ht[Patron_nbr.ToLower()] = Patron_nbr;
				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, for code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string Name = "s_Name";
            public const string Description = "s_Description";
            public const string CustomizationType = "s_CustomizationType";
            public const string InitialVersion = "s_InitialVersion";
            public const string CurrentVersion = "s_CurrentVersion";
            public const string UpdateNotes = "s_UpdateNotes";
            public const string PurchasePlan = "s_PurchasePlan";
            public const string PurchaseFrequency = "s_PurchaseFrequency";
            public const string PurchaseAmount = "s_PurchaseAmount";
            public const string OnSupport = "s_OnSupport";
            public const string General_1 = "s_General_1";
            public const string General_2 = "s_General_2";
            public const string General_3 = "s_General_3";
            public const string GeneralMemo_1 = "s_GeneralMemo_1";
            public const string GeneralMemo_2 = "s_GeneralMemo_2";
            public const string GeneralMemo_3 = "s_GeneralMemo_3";
            public const string Patron_nbr = "s_Patron_nbr";
		}

		#endregion
		
		#region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Both interface methods only delegate to the static lookups, so they share the same
        /// case-insensitive matching and the same null result for unknown names.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _ClientSystems.ColumnNames.ToPropertyName(columnName);
        }

        public string PropertyNameToColumnName(string propertyName)
        {
            return _ClientSystems.PropertyNames.ToColumnName(propertyName);
        }

		#endregion

		#region ICommand Builders
		
		#region GetInsertCommand

		/// <summary>
		/// Built fresh on each call. CreateParameters adds all eighteen column parameters, which
		/// start with the default input direction.
		/// </summary>
		protected override IDbCommand GetInsertCommand() 
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientSystemsInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.Id creates a new SqlParameter here only to read its name, "@Id". That
			// name then finds the instance already in the command.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			// Switching @Id to Output lets the insert procedure send the row's Id back. Because
			// its SourceColumn is Id, ADO.NET can copy that value into the row after the insert.
			p.Direction = ParameterDirection.Output;
	
			return cmd;
		}
		
		#endregion
		
		#region GetUpdateCommand

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientSystemsUpdate]";
			CreateParameters(cmd);
			
			return cmd;
		}

		#endregion
		
		#region GetDeleteCommand

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClientSystemsDelete]";

			SqlParameter p;
			
		    p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		#endregion

		#region CreateParameters

		/// <summary>
		/// Binds one parameter per column. SourceColumn names the DataTable column each value comes
		/// from, and DataRowVersion.Current takes the row's current, possibly edited, value rather
		/// than its original one. The command is returned, though both callers keep using the cmd
		/// they passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			// Id is added first and later looked up by name in GetInsertCommand, which changes
			// only its direction.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Description);
			p.SourceColumn = "Description";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.CustomizationType);
			p.SourceColumn = "CustomizationType";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.InitialVersion);
			p.SourceColumn = "InitialVersion";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.CurrentVersion);
			p.SourceColumn = "CurrentVersion";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UpdateNotes);
			p.SourceColumn = "UpdateNotes";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchasePlan);
			p.SourceColumn = "PurchasePlan";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchaseFrequency);
			p.SourceColumn = "PurchaseFrequency";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchaseAmount);
			p.SourceColumn = "PurchaseAmount";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.OnSupport);
			p.SourceColumn = "OnSupport";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.General_1);
			p.SourceColumn = "General_1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.General_2);
			p.SourceColumn = "General_2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.General_3);
			p.SourceColumn = "General_3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.GeneralMemo_1);
			p.SourceColumn = "GeneralMemo_1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.GeneralMemo_2);
			p.SourceColumn = "GeneralMemo_2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.GeneralMemo_3);
			p.SourceColumn = "GeneralMemo_3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_nbr);
			p.SourceColumn = "Patron_nbr";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#endregion	
	
		#endregion		

		#region Included Code

		#endregion
		
	}
}
