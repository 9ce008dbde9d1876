/*
 * Maps the cdxdesc table onto an entity built on the dOOdads SqlClientEntity base. Typed
 * properties read and write the current row's columns, and string-typed s_ twins turn database
 * nulls into empty strings and back. Rows are loaded through stored procedures whose names start
 * with SchemaStoredProcedure, and GetInsertCommand, GetUpdateCommand and GetDeleteCommand build
 * the stored-procedure commands for saving rows. The nested Where class adds filter conditions to
 * the entity's Query and caches one WhereParameter per column until WhereClauseReset or FlushData
 * drops them. ColumnNames, PropertyNames and StringPropertyNames hold the name strings, Parameters
 * builds a fresh SqlParameter per column, and two lazily filled static hashtables translate column
 * and property names case-insensitively.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Declared abstract, so callers work with a derived class. Implementing
	/// IBusinessEntityMappingLookups exposes the column/property name translation below to code
	/// that only knows that interface.
	/// </summary>
	public abstract class _cdxdesc : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups 
	{
		/// <summary>
		/// Sets both the query source and the mapping name to the table name "cdxdesc" before any
		/// load or query can run.
		/// </summary>
		public _cdxdesc()
		{
			this.QuerySource = "cdxdesc";
			this.MappingName = "cdxdesc";
		}

		#region Methods
		
		/// <summary>
		/// Only forwards to base.AddNew and adds no defaults of its own, so a new row starts with
		/// whatever the base gives it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached WhereClause means the next read of Where builds a new one with
			// empty caches. Without this, Where.File and the others would keep handing back
			// parameters from before the flush.
			this._whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Sends no parameters at all, and returns whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// The procedure name is the SchemaStoredProcedure prefix followed by
			// proc_cdxdescLoadAll, all inside one pair of brackets. With a prefix of "dbo." the
			// text becomes "[dbo.proc_cdxdescLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_cdxdescLoadAll]", parameters);
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how a single row is fetched by key.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary key is a SqlParameter object, not a name string. Parameters.Id builds
			// a new "@Id" Int parameter on each read, and the Id argument is paired with it as the
			// value.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_cdxdesc.Parameters.Id, Id);

			// Uses the same bracketed naming as LoadAll. For example, LoadByPrimaryKey(7) sends
			// @Id = 7 to proc_cdxdescLoadByPrimaryKey.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_cdxdescLoadByPrimaryKey]", parameters);
		}
		
	    #endregion
		

		#region Properties
		
		/// <summary>
		/// Typed accessors like this one read and write the current row's column through the base
		/// helpers, keyed by the lowercase names in ColumnNames. Getstring and Setstring serve the
		/// nvarchar columns.
		/// </summary>
		public virtual string File
		{
			get
			{
				// Reads through the ColumnNames constant, so renaming a column means changing
				// ColumnNames only.
				return base.Getstring(ColumnNames.File);
			}
			
			set
			{
				base.Setstring(ColumnNames.File, value);
			}
		}
		
		/// <summary>
		/// Key_nbr is the one decimal column. Its parameter is a Decimal of size 0, and no
		/// precision or scale is set for it here.
		/// </summary>
		public virtual decimal Key_nbr
		{
			get
			{
				return base.Getdecimal(ColumnNames.Key_nbr);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Key_nbr, value);
			}
		}
		
		public virtual string Key_name
		{
			get
			{
				return base.Getstring(ColumnNames.Key_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Key_name, value);
			}
		}
		
		public virtual string Sort_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_desc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_desc, value);
			}
		}
		
		public virtual string Sort_form
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_form);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_form, value);
			}
		}
		
		public virtual string Sort_pmt1
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_pmt1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_pmt1, value);
			}
		}
		
		public virtual string Sort_fld1
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_fld1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_fld1, value);
			}
		}
		
		public virtual string Sort_pmt2
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_pmt2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_pmt2, value);
			}
		}
		
		public virtual string Sort_fld2
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_fld2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_fld2, value);
			}
		}
		
		public virtual string Sort_pmt3
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_pmt3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_pmt3, value);
			}
		}
		
		public virtual string Sort_fld3
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_fld3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_fld3, value);
			}
		}
		
		public virtual string Sort_pmt4
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_pmt4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_pmt4, value);
			}
		}
		
		public virtual string Sort_fld4
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_fld4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_fld4, value);
			}
		}
		
		public virtual string Sort_pmt5
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_pmt5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_pmt5, value);
			}
		}
		
		public virtual string Sort_fld5
		{
			get
			{
				return base.Getstring(ColumnNames.Sort_fld5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sort_fld5, value);
			}
		}
		
		public virtual string Scr_pgs
		{
			get
			{
				return base.Getstring(ColumnNames.Scr_pgs);
			}
			
			set
			{
				base.Setstring(ColumnNames.Scr_pgs, value);
			}
		}
		
		/// <summary>
		/// Key_uniq and Key_fill are the two bool columns, and both are sent as Bit parameters.
		/// </summary>
		public virtual bool Key_uniq
		{
			get
			{
				return base.Getbool(ColumnNames.Key_uniq);
			}
			
			set
			{
				base.Setbool(ColumnNames.Key_uniq, value);
			}
		}
		
		public virtual bool Key_fill
		{
			get
			{
				return base.Getbool(ColumnNames.Key_fill);
			}
			
			set
			{
				base.Setbool(ColumnNames.Key_fill, value);
			}
		}
		
		public virtual string Brow_form
		{
			get
			{
				return base.Getstring(ColumnNames.Brow_form);
			}
			
			set
			{
				base.Setstring(ColumnNames.Brow_form, value);
			}
		}
		
		public virtual string Brow_head
		{
			get
			{
				return base.Getstring(ColumnNames.Brow_head);
			}
			
			set
			{
				base.Setstring(ColumnNames.Brow_head, value);
			}
		}
		
		public virtual string Get_form
		{
			get
			{
				return base.Getstring(ColumnNames.Get_form);
			}
			
			set
			{
				base.Setstring(ColumnNames.Get_form, value);
			}
		}
		
		/// <summary>
		/// Id is the int key. LoadByPrimaryKey, the delete command and the output parameter of the
		/// insert command all go through the "id" column it reads.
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
		
		
		/// <summary>
		/// Each s_ property mirrors a typed one as text. A database null reads as string.Empty
		/// rather than going through the typed getter.
		/// </summary>
		public virtual string s_File
		{
			get
			{
				// IsColumnNull is checked first, so the string conversion helper is only called
				// for a non-null value.
				return (this.IsColumnNull(ColumnNames.File)) ? string.Empty : base.GetstringAsString(ColumnNames.File);
			}
			
			set
			{
				// Only the exact empty string clears the column. The check is value equality with
				// string.Empty, so a null value falls to the else branch, and whitespace such as "
				// " is converted like any other text.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File);
				else
					this.File = base.SetstringAsString(ColumnNames.File, value);
			}
		}
		
		/// <summary>
		/// The text is converted by SetdecimalAsString and assigned through the typed Key_nbr
		/// setter, so an override of that setter also sees values set as text.
		/// </summary>
		public virtual string s_Key_nbr
		{
			get
			{
				// GetdecimalAsString turns the stored decimal into text, while a null column still
				// gives string.Empty.
				return (this.IsColumnNull(ColumnNames.Key_nbr)) ? string.Empty : base.GetdecimalAsString(ColumnNames.Key_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Key_nbr);
				else
					this.Key_nbr = base.SetdecimalAsString(ColumnNames.Key_nbr, value);
			}
		}
		
		public virtual string s_Key_name
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Key_name)) ? string.Empty : base.GetstringAsString(ColumnNames.Key_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Key_name);
				else
					this.Key_name = base.SetstringAsString(ColumnNames.Key_name, value);
			}
		}
		
		public virtual string s_Sort_desc
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_desc)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_desc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_desc);
				else
					this.Sort_desc = base.SetstringAsString(ColumnNames.Sort_desc, value);
			}
		}
		
		public virtual string s_Sort_form
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_form)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_form);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_form);
				else
					this.Sort_form = base.SetstringAsString(ColumnNames.Sort_form, value);
			}
		}
		
		public virtual string s_Sort_pmt1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_pmt1)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_pmt1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_pmt1);
				else
					this.Sort_pmt1 = base.SetstringAsString(ColumnNames.Sort_pmt1, value);
			}
		}
		
		public virtual string s_Sort_fld1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_fld1)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_fld1);
				else
					this.Sort_fld1 = base.SetstringAsString(ColumnNames.Sort_fld1, value);
			}
		}
		
		public virtual string s_Sort_pmt2
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_pmt2)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_pmt2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_pmt2);
				else
					this.Sort_pmt2 = base.SetstringAsString(ColumnNames.Sort_pmt2, value);
			}
		}
		
		public virtual string s_Sort_fld2
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_fld2)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_fld2);
				else
					this.Sort_fld2 = base.SetstringAsString(ColumnNames.Sort_fld2, value);
			}
		}
		
		public virtual string s_Sort_pmt3
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_pmt3)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_pmt3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_pmt3);
				else
					this.Sort_pmt3 = base.SetstringAsString(ColumnNames.Sort_pmt3, value);
			}
		}
		
		public virtual string s_Sort_fld3
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_fld3)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_fld3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_fld3);
				else
					this.Sort_fld3 = base.SetstringAsString(ColumnNames.Sort_fld3, value);
			}
		}
		
		public virtual string s_Sort_pmt4
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_pmt4)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_pmt4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_pmt4);
				else
					this.Sort_pmt4 = base.SetstringAsString(ColumnNames.Sort_pmt4, value);
			}
		}
		
		public virtual string s_Sort_fld4
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_fld4)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_fld4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_fld4);
				else
					this.Sort_fld4 = base.SetstringAsString(ColumnNames.Sort_fld4, value);
			}
		}
		
		public virtual string s_Sort_pmt5
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_pmt5)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_pmt5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_pmt5);
				else
					this.Sort_pmt5 = base.SetstringAsString(ColumnNames.Sort_pmt5, value);
			}
		}
		
		public virtual string s_Sort_fld5
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sort_fld5)) ? string.Empty : base.GetstringAsString(ColumnNames.Sort_fld5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sort_fld5);
				else
					this.Sort_fld5 = base.SetstringAsString(ColumnNames.Sort_fld5, value);
			}
		}
		
		public virtual string s_Scr_pgs
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Scr_pgs)) ? string.Empty : base.GetstringAsString(ColumnNames.Scr_pgs);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Scr_pgs);
				else
					this.Scr_pgs = base.SetstringAsString(ColumnNames.Scr_pgs, value);
			}
		}
		
		/// <summary>
		/// For the bool columns, GetboolAsString and SetboolAsString convert between the stored bit
		/// and its text form. Empty text clears the column rather than meaning false.
		/// </summary>
		public virtual string s_Key_uniq
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Key_uniq)) ? string.Empty : base.GetboolAsString(ColumnNames.Key_uniq);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Key_uniq);
				else
					this.Key_uniq = base.SetboolAsString(ColumnNames.Key_uniq, value);
			}
		}
		
		public virtual string s_Key_fill
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Key_fill)) ? string.Empty : base.GetboolAsString(ColumnNames.Key_fill);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Key_fill);
				else
					this.Key_fill = base.SetboolAsString(ColumnNames.Key_fill, value);
			}
		}
		
		public virtual string s_Brow_form
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Brow_form)) ? string.Empty : base.GetstringAsString(ColumnNames.Brow_form);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Brow_form);
				else
					this.Brow_form = base.SetstringAsString(ColumnNames.Brow_form, value);
			}
		}
		
		public virtual string s_Brow_head
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Brow_head)) ? string.Empty : base.GetstringAsString(ColumnNames.Brow_head);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Brow_head);
				else
					this.Brow_head = base.SetstringAsString(ColumnNames.Brow_head, value);
			}
		}
		
		public virtual string s_Get_form
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Get_form)) ? string.Empty : base.GetstringAsString(ColumnNames.Get_form);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Get_form);
				else
					this.Get_form = base.SetstringAsString(ColumnNames.Get_form, value);
			}
		}
		
		/// <summary>
		/// Lets Id be set from text. Empty text sets the key column to null rather than to zero.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// A null id reads as string.Empty rather than as a number.
				return (this.IsColumnNull(ColumnNames.Id)) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		

		#endregion	
		
		#region String Properties
		
		/// <summary>
		/// Holds the names of the s_ properties, one per column, for code that needs the text twins
		/// by name. Each value is the matching property name with an "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string File = "s_File";
			public const string Key_nbr = "s_Key_nbr";
			public const string Key_name = "s_Key_name";
			public const string Sort_desc = "s_Sort_desc";
			public const string Sort_form = "s_Sort_form";
			public const string Sort_pmt1 = "s_Sort_pmt1";
			public const string Sort_fld1 = "s_Sort_fld1";
			public const string Sort_pmt2 = "s_Sort_pmt2";
			public const string Sort_fld2 = "s_Sort_fld2";
			public const string Sort_pmt3 = "s_Sort_pmt3";
			public const string Sort_fld3 = "s_Sort_fld3";
			public const string Sort_pmt4 = "s_Sort_pmt4";
			public const string Sort_fld4 = "s_Sort_fld4";
			public const string Sort_pmt5 = "s_Sort_pmt5";
			public const string Sort_fld5 = "s_Sort_fld5";
			public const string Scr_pgs = "s_Scr_pgs";
			public const string Key_uniq = "s_Key_uniq";
			public const string Key_fill = "s_Key_fill";
			public const string Brow_form = "s_Brow_form";
			public const string Brow_head = "s_Brow_head";
			public const string Get_form = "s_Get_form";
			public const string Id = "s_Id";
		}
		#endregion		

		
		#region Where Clause
		/// <summary>
		/// Holds the filter conditions for one entity. The entity's Where property creates one per
		/// entity, and the clause keeps a reference back to that entity to reach its Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept, so every TearOff read from the same WhereClause
			/// shares one TearOffWhereParameter.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The null check makes the creation happen once per WhereClause.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, each property here builds a brand new
			/// WhereParameter and adds it to the query on every read. Reading TearOff.Id twice
			/// therefore adds two conditions on id, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter File
				{
					get
					{
						// Pairs the column name "file" with a fresh "@File" NVarChar(30)
						// parameter.
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.File, _cdxdesc.Parameters.File);
						// Registration happens inside the getter, so merely reading the property
						// changes the query, even if the returned object is never configured.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Key_nbr
				{
					get
					{
						// Key_nbr conditions use a Decimal parameter of size 0.
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Key_nbr, _cdxdesc.Parameters.Key_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Key_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Key_name, _cdxdesc.Parameters.Key_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_desc, _cdxdesc.Parameters.Sort_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_form
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_form, _cdxdesc.Parameters.Sort_form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_pmt1
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_pmt1, _cdxdesc.Parameters.Sort_pmt1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_fld1, _cdxdesc.Parameters.Sort_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_pmt2
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_pmt2, _cdxdesc.Parameters.Sort_pmt2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_fld2, _cdxdesc.Parameters.Sort_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_pmt3
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_pmt3, _cdxdesc.Parameters.Sort_pmt3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_fld3, _cdxdesc.Parameters.Sort_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_pmt4
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_pmt4, _cdxdesc.Parameters.Sort_pmt4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_fld4
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_fld4, _cdxdesc.Parameters.Sort_fld4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_pmt5
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_pmt5, _cdxdesc.Parameters.Sort_pmt5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sort_fld5
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Sort_fld5, _cdxdesc.Parameters.Sort_fld5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Scr_pgs
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Scr_pgs, _cdxdesc.Parameters.Scr_pgs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Key_uniq
				{
					get
					{
						// Key_uniq conditions use a Bit parameter.
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Key_uniq, _cdxdesc.Parameters.Key_uniq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Key_fill
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Key_fill, _cdxdesc.Parameters.Key_fill);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Brow_form
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Brow_form, _cdxdesc.Parameters.Brow_form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Brow_head
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Brow_head, _cdxdesc.Parameters.Brow_head);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Get_form
				{
					get
					{
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Get_form, _cdxdesc.Parameters.Get_form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Id
				{
					get
					{
						// Id conditions use an Int "@Id" parameter, built new on each read like
						// all the others here.
						WhereParameter where = new WhereParameter(_cdxdesc.ColumnNames.Id, _cdxdesc.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back reference used only to reach _clause._entity.Query. Nested-class access
				/// lets it read the private _entity field.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read asks TearOff for a new parameter, which also adds it to the query,
			/// and stores it. Every later read returns that same object without adding another, so
			/// Where.File refers to one condition on file until a reset.
			/// </summary>
			public WhereParameter File
			{
				get
				{ 
					if(_File_W == null)
					{
						_File_W = TearOff.File;
					}
					
					return _File_W;
				}
			}
			
			public WhereParameter Key_nbr
			{
				get
				{ 
					if(_Key_nbr_W == null)
					{
						_Key_nbr_W = TearOff.Key_nbr;
					}
					
					return _Key_nbr_W;
				}
			}
			
			public WhereParameter Key_name
			{
				get
				{ 
					if(_Key_name_W == null)
					{
						_Key_name_W = TearOff.Key_name;
					}
					
					return _Key_name_W;
				}
			}
			
			public WhereParameter Sort_desc
			{
				get
				{ 
					if(_Sort_desc_W == null)
					{
						_Sort_desc_W = TearOff.Sort_desc;
					}
					
					return _Sort_desc_W;
				}
			}
			
			public WhereParameter Sort_form
			{
				get
				{ 
					if(_Sort_form_W == null)
					{
						_Sort_form_W = TearOff.Sort_form;
					}
					
					return _Sort_form_W;
				}
			}
			
			public WhereParameter Sort_pmt1
			{
				get
				{ 
					if(_Sort_pmt1_W == null)
					{
						_Sort_pmt1_W = TearOff.Sort_pmt1;
					}
					
					return _Sort_pmt1_W;
				}
			}
			
			public WhereParameter Sort_fld1
			{
				get
				{ 
					if(_Sort_fld1_W == null)
					{
						_Sort_fld1_W = TearOff.Sort_fld1;
					}
					
					return _Sort_fld1_W;
				}
			}
			
			public WhereParameter Sort_pmt2
			{
				get
				{ 
					if(_Sort_pmt2_W == null)
					{
						_Sort_pmt2_W = TearOff.Sort_pmt2;
					}
					
					return _Sort_pmt2_W;
				}
			}
			
			public WhereParameter Sort_fld2
			{
				get
				{ 
					if(_Sort_fld2_W == null)
					{
						_Sort_fld2_W = TearOff.Sort_fld2;
					}
					
					return _Sort_fld2_W;
				}
			}
			
			public WhereParameter Sort_pmt3
			{
				get
				{ 
					if(_Sort_pmt3_W == null)
					{
						_Sort_pmt3_W = TearOff.Sort_pmt3;
					}
					
					return _Sort_pmt3_W;
				}
			}
			
			public WhereParameter Sort_fld3
			{
				get
				{ 
					if(_Sort_fld3_W == null)
					{
						_Sort_fld3_W = TearOff.Sort_fld3;
					}
					
					return _Sort_fld3_W;
				}
			}
			
			public WhereParameter Sort_pmt4
			{
				get
				{ 
					if(_Sort_pmt4_W == null)
					{
						_Sort_pmt4_W = TearOff.Sort_pmt4;
					}
					
					return _Sort_pmt4_W;
				}
			}
			
			public WhereParameter Sort_fld4
			{
				get
				{ 
					if(_Sort_fld4_W == null)
					{
						_Sort_fld4_W = TearOff.Sort_fld4;
					}
					
					return _Sort_fld4_W;
				}
			}
			
			public WhereParameter Sort_pmt5
			{
				get
				{ 
					if(_Sort_pmt5_W == null)
					{
						_Sort_pmt5_W = TearOff.Sort_pmt5;
					}
					
					return _Sort_pmt5_W;
				}
			}
			
			public WhereParameter Sort_fld5
			{
				get
				{ 
					if(_Sort_fld5_W == null)
					{
						_Sort_fld5_W = TearOff.Sort_fld5;
					}
					
					return _Sort_fld5_W;
				}
			}
			
			public WhereParameter Scr_pgs
			{
				get
				{ 
					if(_Scr_pgs_W == null)
					{
						_Scr_pgs_W = TearOff.Scr_pgs;
					}
					
					return _Scr_pgs_W;
				}
			}
			
			public WhereParameter Key_uniq
			{
				get
				{ 
					if(_Key_uniq_W == null)
					{
						_Key_uniq_W = TearOff.Key_uniq;
					}
					
					return _Key_uniq_W;
				}
			}
			
			public WhereParameter Key_fill
			{
				get
				{ 
					if(_Key_fill_W == null)
					{
						_Key_fill_W = TearOff.Key_fill;
					}
					
					return _Key_fill_W;
				}
			}
			
			public WhereParameter Brow_form
			{
				get
				{ 
					if(_Brow_form_W == null)
					{
						_Brow_form_W = TearOff.Brow_form;
					}
					
					return _Brow_form_W;
				}
			}
			
			public WhereParameter Brow_head
			{
				get
				{ 
					if(_Brow_head_W == null)
					{
						_Brow_head_W = TearOff.Brow_head;
					}
					
					return _Brow_head_W;
				}
			}
			
			public WhereParameter Get_form
			{
				get
				{ 
					if(_Get_form_W == null)
					{
						_Get_form_W = TearOff.Get_form;
					}
					
					return _Get_form_W;
				}
			}
			
			public WhereParameter Id
			{
				get
				{ 
					if(_Id_W == null)
					{
						// After WhereClauseReset this field is null again, so the next read adds a
						// fresh Id condition to the query.
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
				}
			}
			
			/// <summary>
			/// One cache slot per column, null until that column's Where property is first read.
			/// WhereClauseReset sets all of them back to null.
			/// </summary>
			private WhereParameter _File_W = null;
			private WhereParameter _Key_nbr_W = null;
			private WhereParameter _Key_name_W = null;
			private WhereParameter _Sort_desc_W = null;
			private WhereParameter _Sort_form_W = null;
			private WhereParameter _Sort_pmt1_W = null;
			private WhereParameter _Sort_fld1_W = null;
			private WhereParameter _Sort_pmt2_W = null;
			private WhereParameter _Sort_fld2_W = null;
			private WhereParameter _Sort_pmt3_W = null;
			private WhereParameter _Sort_fld3_W = null;
			private WhereParameter _Sort_pmt4_W = null;
			private WhereParameter _Sort_fld4_W = null;
			private WhereParameter _Sort_pmt5_W = null;
			private WhereParameter _Sort_fld5_W = null;
			private WhereParameter _Scr_pgs_W = null;
			private WhereParameter _Key_uniq_W = null;
			private WhereParameter _Key_fill_W = null;
			private WhereParameter _Brow_form_W = null;
			private WhereParameter _Brow_head_W = null;
			private WhereParameter _Get_form_W = null;
			private WhereParameter _Id_W = null;

			/// <summary>
			/// Clears the column caches and the query's where parameters together. Clearing only
			/// the caches would leave old conditions in the query. Flushing only the query would
			/// let Where.X hand back parameters no longer registered there, so values set on them
			/// would not reach the query.
			/// </summary>
			public void WhereClauseReset()
			{
				this._File_W = null;
				this._Key_nbr_W = null;
				this._Key_name_W = null;
				this._Sort_desc_W = null;
				this._Sort_form_W = null;
				this._Sort_pmt1_W = null;
				this._Sort_fld1_W = null;
				this._Sort_pmt2_W = null;
				this._Sort_fld2_W = null;
				this._Sort_pmt3_W = null;
				this._Sort_fld3_W = null;
				this._Sort_pmt4_W = null;
				this._Sort_fld4_W = null;
				this._Sort_pmt5_W = null;
				this._Sort_fld5_W = null;
				this._Scr_pgs_W = null;
				this._Key_uniq_W = null;
				this._Key_fill_W = null;
				this._Brow_form_W = null;
				this._Brow_head_W = null;
				this._Get_form_W = null;
				this._Id_W = null;

				// Parameters obtained through TearOff have no cache slot here, so this query flush
				// is the only step in this method that affects them.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Typed as BusinessEntity, so the clause depends only on that type's Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Built lazily and cached in _whereClause. FlushData clears that cache, so the first
		/// access after a flush returns a new WhereClause with empty caches.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Because creation is lazy, an entity that never filters never allocates a
				// WhereClause.
				if(this._whereClause == null)
					this._whereClause = new WhereClause(this);
		
				return this._whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		#endregion

		#region Mapping Functions
		
		/// <summary>
		/// Interface member that delegates to the static lookup in ColumnNames. For example,
		/// "KEY_NAME" maps to "Key_name", and a name not in the table gives null.
		/// </summary>
		public string ColumnNameToPropertyName( string columnName )
		{
			return _cdxdesc.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Reverse lookup via PropertyNames. For example, "Sort_Pmt3" maps to "sort_pmt3".
		/// </summary>
		public string PropertyNameToColumnName( string propertyName )
		{
			return _cdxdesc.PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion

		#region Parameters
	
		/// <summary>
		/// Every getter returns a new SqlParameter, because one SqlParameter can belong to only one
		/// parameter collection. CreateParameters, LoadByPrimaryKey and GetInsertCommand all rely
		/// on getting fresh objects.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter File
			{
				get
				{
					// NVarChar sizes are in characters. This one is 30; Key_name and Scr_pgs use
					// 10, the prompt and field columns 20, Sort_form and Get_form 120, and the two
					// Brow columns 200.
					return new SqlParameter("@File", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Key_nbr
			{
				get
				{
					// Size 0 on the Decimal, Bit and Int parameters leaves the length to the
					// fixed-size type.
					return new SqlParameter("@Key_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Key_name
			{
				get
				{
					return new SqlParameter("@Key_name", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Sort_desc
			{
				get
				{
					return new SqlParameter("@Sort_desc", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_form
			{
				get
				{
					return new SqlParameter("@Sort_form", SqlDbType.NVarChar, 120);
				}
			}
			
			public static SqlParameter Sort_pmt1
			{
				get
				{
					return new SqlParameter("@Sort_pmt1", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_fld1
			{
				get
				{
					return new SqlParameter("@Sort_fld1", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_pmt2
			{
				get
				{
					return new SqlParameter("@Sort_pmt2", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_fld2
			{
				get
				{
					return new SqlParameter("@Sort_fld2", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_pmt3
			{
				get
				{
					return new SqlParameter("@Sort_pmt3", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_fld3
			{
				get
				{
					return new SqlParameter("@Sort_fld3", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_pmt4
			{
				get
				{
					return new SqlParameter("@Sort_pmt4", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_fld4
			{
				get
				{
					return new SqlParameter("@Sort_fld4", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_pmt5
			{
				get
				{
					return new SqlParameter("@Sort_pmt5", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Sort_fld5
			{
				get
				{
					return new SqlParameter("@Sort_fld5", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Scr_pgs
			{
				get
				{
					return new SqlParameter("@Scr_pgs", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Key_uniq
			{
				get
				{
					return new SqlParameter("@Key_uniq", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Key_fill
			{
				get
				{
					return new SqlParameter("@Key_fill", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Brow_form
			{
				get
				{
					return new SqlParameter("@Brow_form", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Brow_head
			{
				get
				{
					return new SqlParameter("@Brow_head", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Get_form
			{
				get
				{
					return new SqlParameter("@Get_form", SqlDbType.NVarChar, 120);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// The only parameter GetDeleteCommand sends, and the one GetInsertCommand
					// turns into an output.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names, all lowercase. They serve as keys for the base getters
		/// and setters and match the SourceColumn literals in CreateParameters.
		/// </summary>
		public class ColumnNames
		{
			public const string File = "file";
			public const string Key_nbr = "key_nbr";
			public const string Key_name = "key_name";
			public const string Sort_desc = "sort_desc";
			public const string Sort_form = "sort_form";
			public const string Sort_pmt1 = "sort_pmt1";
			public const string Sort_fld1 = "sort_fld1";
			public const string Sort_pmt2 = "sort_pmt2";
			public const string Sort_fld2 = "sort_fld2";
			public const string Sort_pmt3 = "sort_pmt3";
			public const string Sort_fld3 = "sort_fld3";
			public const string Sort_pmt4 = "sort_pmt4";
			public const string Sort_fld4 = "sort_fld4";
			public const string Sort_pmt5 = "sort_pmt5";
			public const string Sort_fld5 = "sort_fld5";
			public const string Scr_pgs = "scr_pgs";
			public const string Key_uniq = "key_uniq";
			public const string Key_fill = "key_fill";
			public const string Brow_form = "brow_form";
			public const string Brow_head = "brow_head";
			public const string Get_form = "get_form";
			public const string Id = "id";
			
			/// <summary>
			/// The table is built on the first call only and then shared by all instances. Keys and
			/// inputs are both lowercased, so the lookup ignores case.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null check decides whether to fill the table, and every entry is added
				// inside this one block.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each key is lowercased on the way in, even though these constants are
					// already lowercase, matching the lowercasing of the lookup argument.
					ht[File.ToLower()] = _cdxdesc.PropertyNames.File;
					ht[Key_nbr.ToLower()] = _cdxdesc.PropertyNames.Key_nbr;
					ht[Key_name.ToLower()] = _cdxdesc.PropertyNames.Key_name;
					ht[Sort_desc.ToLower()] = _cdxdesc.PropertyNames.Sort_desc;
					ht[Sort_form.ToLower()] = _cdxdesc.PropertyNames.Sort_form;
					ht[Sort_pmt1.ToLower()] = _cdxdesc.PropertyNames.Sort_pmt1;
					ht[Sort_fld1.ToLower()] = _cdxdesc.PropertyNames.Sort_fld1;
					ht[Sort_pmt2.ToLower()] = _cdxdesc.PropertyNames.Sort_pmt2;
					ht[Sort_fld2.ToLower()] = _cdxdesc.PropertyNames.Sort_fld2;
					ht[Sort_pmt3.ToLower()] = _cdxdesc.PropertyNames.Sort_pmt3;
					ht[Sort_fld3.ToLower()] = _cdxdesc.PropertyNames.Sort_fld3;
					ht[Sort_pmt4.ToLower()] = _cdxdesc.PropertyNames.Sort_pmt4;
					ht[Sort_fld4.ToLower()] = _cdxdesc.PropertyNames.Sort_fld4;
					ht[Sort_pmt5.ToLower()] = _cdxdesc.PropertyNames.Sort_pmt5;
					ht[Sort_fld5.ToLower()] = _cdxdesc.PropertyNames.Sort_fld5;
					ht[Scr_pgs.ToLower()] = _cdxdesc.PropertyNames.Scr_pgs;
					ht[Key_uniq.ToLower()] = _cdxdesc.PropertyNames.Key_uniq;
					ht[Key_fill.ToLower()] = _cdxdesc.PropertyNames.Key_fill;
					ht[Brow_form.ToLower()] = _cdxdesc.PropertyNames.Brow_form;
					ht[Brow_head.ToLower()] = _cdxdesc.PropertyNames.Brow_head;
					ht[Get_form.ToLower()] = _cdxdesc.PropertyNames.Get_form;
					ht[Id.ToLower()] = _cdxdesc.PropertyNames.Id;
			
				}
				// A Hashtable returns null for a missing key, so an unknown column yields null. A
				// null columnName throws when ToLower is called.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static cache for ToPropertyName, null until first use. It is separate from the field
			/// of the same name in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Holds the property names as spelled on this class. ToColumnName uses them as keys, and
		/// ToPropertyName returns them as values.
		/// </summary>
		public class PropertyNames
		{
			public const string File = "File";
			public const string Key_nbr = "Key_nbr";
			public const string Key_name = "Key_name";
			public const string Sort_desc = "Sort_desc";
			public const string Sort_form = "Sort_form";
			public const string Sort_pmt1 = "Sort_pmt1";
			public const string Sort_fld1 = "Sort_fld1";
			public const string Sort_pmt2 = "Sort_pmt2";
			public const string Sort_fld2 = "Sort_fld2";
			public const string Sort_pmt3 = "Sort_pmt3";
			public const string Sort_fld3 = "Sort_fld3";
			public const string Sort_pmt4 = "Sort_pmt4";
			public const string Sort_fld4 = "Sort_fld4";
			public const string Sort_pmt5 = "Sort_pmt5";
			public const string Sort_fld5 = "Sort_fld5";
			public const string Scr_pgs = "Scr_pgs";
			public const string Key_uniq = "Key_uniq";
			public const string Key_fill = "Key_fill";
			public const string Brow_form = "Brow_form";
			public const string Brow_head = "Brow_head";
			public const string Get_form = "Get_form";
			public const string Id = "Id";
			
			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName: keys are the lowercased property names and
			/// values are the column names. For example, "GET_FORM" gives "get_form".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Here the keys start mixed-case, such as "Sort_pmt1", so ToLower is what
					// makes "sort_pmt1" the stored key.
					ht[File.ToLower()] = _cdxdesc.ColumnNames.File;
					ht[Key_nbr.ToLower()] = _cdxdesc.ColumnNames.Key_nbr;
					ht[Key_name.ToLower()] = _cdxdesc.ColumnNames.Key_name;
					ht[Sort_desc.ToLower()] = _cdxdesc.ColumnNames.Sort_desc;
					ht[Sort_form.ToLower()] = _cdxdesc.ColumnNames.Sort_form;
					ht[Sort_pmt1.ToLower()] = _cdxdesc.ColumnNames.Sort_pmt1;
					ht[Sort_fld1.ToLower()] = _cdxdesc.ColumnNames.Sort_fld1;
					ht[Sort_pmt2.ToLower()] = _cdxdesc.ColumnNames.Sort_pmt2;
					ht[Sort_fld2.ToLower()] = _cdxdesc.ColumnNames.Sort_fld2;
					ht[Sort_pmt3.ToLower()] = _cdxdesc.ColumnNames.Sort_pmt3;
					ht[Sort_fld3.ToLower()] = _cdxdesc.ColumnNames.Sort_fld3;
					ht[Sort_pmt4.ToLower()] = _cdxdesc.ColumnNames.Sort_pmt4;
					ht[Sort_fld4.ToLower()] = _cdxdesc.ColumnNames.Sort_fld4;
					ht[Sort_pmt5.ToLower()] = _cdxdesc.ColumnNames.Sort_pmt5;
					ht[Sort_fld5.ToLower()] = _cdxdesc.ColumnNames.Sort_fld5;
					ht[Scr_pgs.ToLower()] = _cdxdesc.ColumnNames.Scr_pgs;
					ht[Key_uniq.ToLower()] = _cdxdesc.ColumnNames.Key_uniq;
					ht[Key_fill.ToLower()] = _cdxdesc.ColumnNames.Key_fill;
					ht[Brow_form.ToLower()] = _cdxdesc.ColumnNames.Brow_form;
					ht[Brow_head.ToLower()] = _cdxdesc.ColumnNames.Brow_head;
					ht[Get_form.ToLower()] = _cdxdesc.ColumnNames.Get_form;
					ht[Id.ToLower()] = _cdxdesc.ColumnNames.Id;
			
				}
				// An unknown name gives null, and a null argument throws when ToLower is called.
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region SqlStoredProcedures
	
	
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// CommandType.StoredProcedure makes CommandText a procedure name rather than SQL text.
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same bracketed SchemaStoredProcedure naming as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_cdxdescInsert]";
			CreateParameters( cmd );
			SqlParameter p;
	
			// Parameters.Id is read only for its name "@Id". The lookup must come after
			// CreateParameters, because the collection has no such entry before then. Setting
			// Output lets the procedure return the id, and through SourceColumn "id" lets an
			// adapter write it back into the row.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
	
			return cmd;
		}
		
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_cdxdescUpdate]";
			CreateParameters( cmd );
	
			return cmd;
		}
		
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_cdxdescDelete]";
			SqlParameter p;
	
			// Add returns the parameter it was given, so p refers to the new @Id object and its
			// source settings can be set in place.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column, each bound to its lowercase column through
		/// SourceColumn and reading the row's Current version. SqlClient matches stored-procedure
		/// parameters by name, so the order here is not what binds them. It returns the command it
		/// was given, and both callers ignore the result.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.File);
			// Each SourceColumn literal equals the matching ColumnNames constant. A mismatch would
			// leave that parameter unbound to the row's column.
			p.SourceColumn = "file";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Key_nbr);
			p.SourceColumn = "key_nbr";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Key_name);
			p.SourceColumn = "key_name";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_desc);
			p.SourceColumn = "sort_desc";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_form);
			p.SourceColumn = "sort_form";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_pmt1);
			p.SourceColumn = "sort_pmt1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_fld1);
			p.SourceColumn = "sort_fld1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_pmt2);
			p.SourceColumn = "sort_pmt2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_fld2);
			p.SourceColumn = "sort_fld2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_pmt3);
			p.SourceColumn = "sort_pmt3";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_fld3);
			p.SourceColumn = "sort_fld3";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_pmt4);
			p.SourceColumn = "sort_pmt4";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_fld4);
			p.SourceColumn = "sort_fld4";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_pmt5);
			p.SourceColumn = "sort_pmt5";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Sort_fld5);
			p.SourceColumn = "sort_fld5";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Scr_pgs);
			p.SourceColumn = "scr_pgs";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Key_uniq);
			p.SourceColumn = "key_uniq";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Key_fill);
			p.SourceColumn = "key_fill";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Brow_form);
			p.SourceColumn = "brow_form";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Brow_head);
			p.SourceColumn = "brow_head";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Get_form);
			p.SourceColumn = "get_form";
			p.SourceVersion = DataRowVersion.Current;
			// @Id is added last and as an input. GetInsertCommand changes its direction after this
			// method returns.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		
		#endregion
	}
}
