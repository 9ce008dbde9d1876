/*
 * Builds the WHERE conditions of this entity's dOOdads query through one accessor per column.
 * TearOffWhereParameter hands out a new WhereParameter on every read: it pairs a column name with
 * that column's entry in _objects.Parameters and appends it to the owning entity's Query before
 * returning it, so the caller can then set its value or operator. The WhereClause properties
 * further down wrap accessors read from TearOff with a per-column cache field, so repeated reads
 * of, for example, Sortable4 yield one object. WhereClauseReset empties every cache field and then
 * flushes the query's where parameters, so the next filter starts from nothing.
 */
using System;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _objects : SqlClientEntity, IBusinessEntityMappingLookups
	{		
		#region WhereClause

		public partial class WhereClause
		{
			#region TearOff's
			
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Clause whose entity receives every parameter this tear-off creates. All getters
				/// reach the query as _clause._entity.Query, so a null clause passed to the
				/// constructor is not rejected here but makes the first property read throw
				/// NullReferenceException.
				/// </summary>
				private _objects.WhereClause _clause;
				
				/// <summary>
				/// Takes the clause to serve and keeps it for the life of the tear-off. Nothing is
				/// added to the query at construction; work happens only when a property is read.
				/// </summary>
				public TearOffWhereParameter(_objects.WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// Each read builds a fresh WhereParameter for column "record_id", appends it to
				/// the entity's query and returns it. Reading the property twice therefore adds two
				/// separate conditions on the same column, so a caller who wants one condition
				/// should read it once and keep the returned object for setting its value and
				/// operator.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						// The first argument is the column name the condition is written against,
						// and the second is the shared parameter definition for that column taken
						// from _objects.Parameters; both must refer to the same column or the
						// condition would carry another column's parameter.
						WhereParameter where = new WhereParameter("record_id", _objects.Parameters.Record_id);
						// Registration happens inside the getter, before the caller has set
						// anything, so merely reading the property adds a condition to the query
						// even if the returned object is never configured.
						this._clause._entity.Query.AddWhereParameter(where);
						// Returning the registered object is what lets the caller set Value or
						// Operator on the very condition the query now holds.
						return where;
					}
				}
		
				public WhereParameter Artist
				{
					get
					{
						// Same build, register and return steps as Record_id, for column "artist";
						// every accessor in this class differs only in the column string and the
						// Parameters entry it passes.
						WhereParameter where = new WhereParameter("artist", _objects.Parameters.Artist);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter("status", _objects.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_nbr", _objects.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Parts
				{
					get
					{
						WhereParameter where = new WhereParameter("parts", _objects.Parameters.Parts);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cat_nam
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_nam", _objects.Parameters.Cat_nam);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter("cat_by", _objects.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cat_dte
				{
					get
					{
						// Column "cat_dte"; the parameter definition comes from
						// _objects.Parameters.Cat_dte, so any type checks on the value the caller
						// assigns are whatever that shared definition sets up.
						WhereParameter where = new WhereParameter("cat_dte", _objects.Parameters.Cat_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Obj_mem
				{
					get
					{
						WhereParameter where = new WhereParameter("obj_mem", _objects.Parameters.Obj_mem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Site
				{
					get
					{
						WhereParameter where = new WhereParameter("site", _objects.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Area
				{
					get
					{
						WhereParameter where = new WhereParameter("area", _objects.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Context
				{
					get
					{
						WhereParameter where = new WhereParameter("context", _objects.Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Seq_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter("seq_nbr", _objects.Parameters.Seq_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Master
				{
					get
					{
						WhereParameter where = new WhereParameter("master", _objects.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Phase
				{
					get
					{
						WhereParameter where = new WhereParameter("phase", _objects.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Obj_cnt
				{
					get
					{
						WhereParameter where = new WhereParameter("obj_cnt", _objects.Parameters.Obj_cnt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Maker
				{
					get
					{
						WhereParameter where = new WhereParameter("maker", _objects.Parameters.Maker);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Count
				{
					get
					{
						// Column "count". As with every getter here, the string passed is the
						// property name in lower case, so renaming a property without matching the
						// string, or the reverse, breaks that correspondence.
						WhereParameter where = new WhereParameter("count", _objects.Parameters.Count);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Class
				{
					get
					{
						// Column "class"; only the property name, never a C# keyword, is exposed,
						// and the column string is passed through unchanged.
						WhereParameter where = new WhereParameter("class", _objects.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Type
				{
					get
					{
						WhereParameter where = new WhereParameter("type", _objects.Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("name", _objects.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Material
				{
					get
					{
						WhereParameter where = new WhereParameter("material", _objects.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Form
				{
					get
					{
						WhereParameter where = new WhereParameter("form", _objects.Parameters.Form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_1
				{
					get
					{
						// First of the numbered category accessors, categ_1 through categ_20,
						// which all follow the Record_id pattern with their own column string and
						// Parameters entry. Categ_21 and Categ_22 appear below among the cached
						// WhereClause properties instead.
						WhereParameter where = new WhereParameter("categ_1", _objects.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_2", _objects.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_3", _objects.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_4", _objects.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_5", _objects.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_6", _objects.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_7", _objects.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_8", _objects.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_9", _objects.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_10", _objects.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_11", _objects.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_12", _objects.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_13", _objects.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_14
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_14", _objects.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_15
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_15", _objects.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_16
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_16", _objects.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_17
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_17", _objects.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_18
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_18", _objects.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_19
				{
					get
					{
						WhereParameter where = new WhereParameter("categ_19", _objects.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Categ_20
				{
					get
					{
						// Column "categ_20", the last numbered category accessor in this class;
						// each read adds a new condition just like Categ_1.
						WhereParameter where = new WhereParameter("categ_20", _objects.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Style
				{
					get
					{
						WhereParameter where = new WhereParameter("style", _objects.Parameters.Style);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Color
				{
					get
					{
						WhereParameter where = new WhereParameter("color", _objects.Parameters.Color);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Weight
				{
					get
					{
						WhereParameter where = new WhereParameter("weight", _objects.Parameters.Weight);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Size
				{
					get
					{
						WhereParameter where = new WhereParameter("size", _objects.Parameters.Size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Origin
				{
					get
					{
						WhereParameter where = new WhereParameter("origin", _objects.Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Each_flg
				{
					get
					{
						WhereParameter where = new WhereParameter("each_flg", _objects.Parameters.Each_flg);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Manu_yyyy
				{
					get
					{
						// Column "manu_yyyy"; like every accessor here it registers the condition
						// before returning it, regardless of what value the caller later assigns.
						WhereParameter where = new WhereParameter("manu_yyyy", _objects.Parameters.Manu_yyyy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fnd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("fnd_dte", _objects.Parameters.Fnd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Tpq
				{
					get
					{
						WhereParameter where = new WhereParameter("tpq", _objects.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Store_loc
				{
					get
					{
						WhereParameter where = new WhereParameter("store_loc", _objects.Parameters.Store_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter("location", _objects.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Slide_loc
				{
					get
					{
						WhereParameter where = new WhereParameter("slide_loc", _objects.Parameters.Slide_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Pic_loc
				{
					get
					{
						WhereParameter where = new WhereParameter("pic_loc", _objects.Parameters.Pic_loc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter File_name
				{
					get
					{
						// Column "file_name", the last accessor of this tear-off. The same rule
						// holds: read it once per intended condition, because each read appends
						// another WhereParameter to the query.
						WhereParameter where = new WhereParameter("file_name", _objects.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			}				
			
			#endregion
			
			#region WhereParameter TearOff's
			
			/// <summary>
			/// Lazy cache for the Sortable4 condition. The first read takes the parameter from
			/// TearOff and stores it in _Sortable4_W; later reads return that same object without
			/// going through TearOff again, until WhereClauseReset sets the field back to null.
			/// Whatever TearOff does on access therefore happens at most once per reset.
			/// </summary>
			public WhereParameter Sortable4
			{
				get 
				{
					// A null field means either the property has never been read or
					// WhereClauseReset has run since the last read; both cases fetch a new
					// parameter from TearOff.
					if (_Sortable4_W == null)
					{
						_Sortable4_W = TearOff.Sortable4;
					}
					
					// On a cached read this is the object handed out earlier, so values set on it
					// through an earlier read are still there.
					return _Sortable4_W;
				}			
			}
			
			/// <summary>
			/// Same lazy pattern as Sortable4, backed by _Sortable5_W; Sortable6 through Sortable15
			/// below repeat it with their own fields.
			/// </summary>
			public WhereParameter Sortable5
			{
				get 
				{
					if (_Sortable5_W == null)
					{
						_Sortable5_W = TearOff.Sortable5;
					}
					
					return _Sortable5_W;
				}			
			}
			
			public WhereParameter Sortable6
			{
				get 
				{
					if (_Sortable6_W == null)
					{
						_Sortable6_W = TearOff.Sortable6;
					}
					
					return _Sortable6_W;
				}			
			}
			
			public WhereParameter Sortable7
			{
				get 
				{
					if (_Sortable7_W == null)
					{
						_Sortable7_W = TearOff.Sortable7;
					}
					
					return _Sortable7_W;
				}			
			}
			
			public WhereParameter Sortable8
			{
				get 
				{
					if (_Sortable8_W == null)
					{
						_Sortable8_W = TearOff.Sortable8;
					}
					
					return _Sortable8_W;
				}			
			}
			
			public WhereParameter Sortable9
			{
				get 
				{
					if (_Sortable9_W == null)
					{
						_Sortable9_W = TearOff.Sortable9;
					}
					
					return _Sortable9_W;
				}			
			}
			
			public WhereParameter Sortable10
			{
				get 
				{
					if (_Sortable10_W == null)
					{
						_Sortable10_W = TearOff.Sortable10;
					}
					
					return _Sortable10_W;
				}			
			}
			
			public WhereParameter Sortable11
			{
				get 
				{
					if (_Sortable11_W == null)
					{
						_Sortable11_W = TearOff.Sortable11;
					}
					
					return _Sortable11_W;
				}			
			}
			
			public WhereParameter Sortable12
			{
				get 
				{
					if (_Sortable12_W == null)
					{
						_Sortable12_W = TearOff.Sortable12;
					}
					
					return _Sortable12_W;
				}			
			}
			
			public WhereParameter Sortable13
			{
				get 
				{
					if (_Sortable13_W == null)
					{
						_Sortable13_W = TearOff.Sortable13;
					}
					
					return _Sortable13_W;
				}			
			}
			
			public WhereParameter Sortable14
			{
				get 
				{
					if (_Sortable14_W == null)
					{
						_Sortable14_W = TearOff.Sortable14;
					}
					
					return _Sortable14_W;
				}			
			}
			
			public WhereParameter Sortable15
			{
				get 
				{
					if (_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}
					
					return _Sortable15_W;
				}			
			}
			
			/// <summary>
			/// Cached condition for RecStatus, backed by _RecStatus_W; the first read after
			/// construction or after WhereClauseReset fetches it from TearOff, later reads reuse
			/// it.
			/// </summary>
			public WhereParameter RecStatus
			{
				get 
				{
					if (_RecStatus_W == null)
					{
						_RecStatus_W = TearOff.RecStatus;
					}
					
					return _RecStatus_W;
				}			
			}
			
			/// <summary>
			/// Cached as the properties above, backed by _Credit_Line_W, which WhereClauseReset
			/// also clears.
			/// </summary>
			public WhereParameter Credit_Line
			{
				get 
				{
					if (_Credit_Line_W == null)
					{
						_Credit_Line_W = TearOff.Credit_Line;
					}
					
					return _Credit_Line_W;
				}			
			}
			
			public WhereParameter Artist_Dates
			{
				get 
				{
					if (_Artist_Dates_W == null)
					{
						_Artist_Dates_W = TearOff.Artist_Dates;
					}
					
					return _Artist_Dates_W;
				}			
			}
			
			public WhereParameter Artist_Nationality
			{
				get 
				{
					if (_Artist_Nationality_W == null)
					{
						_Artist_Nationality_W = TearOff.Artist_Nationality;
					}
					
					return _Artist_Nationality_W;
				}			
			}
			
			public WhereParameter Conser_Rank
			{
				get 
				{
					if (_Conser_Rank_W == null)
					{
						_Conser_Rank_W = TearOff.Conser_Rank;
					}
					
					return _Conser_Rank_W;
				}			
			}
			
			public WhereParameter Other_Nbrs
			{
				get 
				{
					if (_Other_Nbrs_W == null)
					{
						_Other_Nbrs_W = TearOff.Other_Nbrs;
					}
					
					return _Other_Nbrs_W;
				}			
			}
			
			public WhereParameter Handling
			{
				get 
				{
					if (_Handling_W == null)
					{
						_Handling_W = TearOff.Handling;
					}
					
					return _Handling_W;
				}			
			}
			
			/// <summary>
			/// Cached accessor for Categ_21. Unlike categ_1 to categ_20 above, which add a new
			/// condition on every read, this property returns one object per reset.
			/// </summary>
			public WhereParameter Categ_21
			{
				get 
				{
					if (_Categ_21_W == null)
					{
						_Categ_21_W = TearOff.Categ_21;
					}
					
					return _Categ_21_W;
				}			
			}
			
			public WhereParameter Categ_22
			{
				get 
				{
					if (_Categ_22_W == null)
					{
						_Categ_22_W = TearOff.Categ_22;
					}
					
					return _Categ_22_W;
				}			
			}
			
			/// <summary>
			/// Cached condition for RFIstatus, backed by _RFIstatus_W and cleared by
			/// WhereClauseReset like the rest.
			/// </summary>
			public WhereParameter RFIstatus
			{
				get 
				{
					if (_RFIstatus_W == null)
					{
						_RFIstatus_W = TearOff.RFIstatus;
					}
					
					return _RFIstatus_W;
				}			
			}
			
			public WhereParameter Assoc_id
			{
				get 
				{
					if (_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}
					
					return _Assoc_id_W;
				}			
			}
			
			/// <summary>
			/// Nmcategory through Nmtertiary each keep their own cache field; reading one does not
			/// fill or clear any other.
			/// </summary>
			public WhereParameter Nmcategory
			{
				get 
				{
					if (_Nmcategory_W == null)
					{
						_Nmcategory_W = TearOff.Nmcategory;
					}
					
					return _Nmcategory_W;
				}			
			}
			
			public WhereParameter Nmclass
			{
				get 
				{
					if (_Nmclass_W == null)
					{
						_Nmclass_W = TearOff.Nmclass;
					}
					
					return _Nmclass_W;
				}			
			}
			
			public WhereParameter Nmsubclass
			{
				get 
				{
					if (_Nmsubclass_W == null)
					{
						_Nmsubclass_W = TearOff.Nmsubclass;
					}
					
					return _Nmsubclass_W;
				}			
			}
			
			public WhereParameter Nmprimary
			{
				get 
				{
					if (_Nmprimary_W == null)
					{
						_Nmprimary_W = TearOff.Nmprimary;
					}
					
					return _Nmprimary_W;
				}			
			}
			
			public WhereParameter Nmsecondary
			{
				get 
				{
					if (_Nmsecondary_W == null)
					{
						_Nmsecondary_W = TearOff.Nmsecondary;
					}
					
					return _Nmsecondary_W;
				}			
			}
			
			public WhereParameter Nmtertiary
			{
				get 
				{
					if (_Nmtertiary_W == null)
					{
						_Nmtertiary_W = TearOff.Nmtertiary;
					}
					
					return _Nmtertiary_W;
				}			
			}
			
			/// <summary>
			/// Last cached accessor, backed by _ExhibitLbl_W; its field is also the last one
			/// cleared in WhereClauseReset.
			/// </summary>
			public WhereParameter ExhibitLbl
			{
				get 
				{
					if (_ExhibitLbl_W == null)
					{
						_ExhibitLbl_W = TearOff.ExhibitLbl;
					}
					
					return _ExhibitLbl_W;
				}			
			}
			
			#endregion
			
			/// <summary>
			/// Returns the clause to an empty state so a new filter can be built. It nulls every
			/// per-column cache field, so the next read of any cached property fetches a new
			/// parameter from TearOff, and then flushes the parameters already registered with the
			/// entity's query.
			/// </summary>
			public void WhereClauseReset()
			{
				// The list must name every cache field the clause keeps, including columns whose
				// cached getters are not among those above; a field left out would keep handing
				// back its old parameter after the flush below removes that parameter from the
				// query.
				_Record_id_W = null;
				_Artist_W = null;
				_Status_W = null;
				_Cat_nbr_W = null;
				_Parts_W = null;
				_Cat_nam_W = null;
				_Cat_by_W = null;
				_Cat_dte_W = null;
				_Obj_mem_W = null;
				_Site_W = null;
				_Area_W = null;
				_Context_W = null;
				_Seq_nbr_W = null;
				_Master_W = null;
				_Phase_W = null;
				_Obj_cnt_W = null;
				_Maker_W = null;
				_Count_W = null;
				_Class_W = null;
				_Type_W = null;
				_Name_W = null;
				_Material_W = null;
				_Form_W = null;
				_Categ_1_W = null;
				_Categ_2_W = null;
				_Categ_3_W = null;
				_Categ_4_W = null;
				_Categ_5_W = null;
				_Categ_6_W = null;
				_Categ_7_W = null;
				_Categ_8_W = null;
				_Categ_9_W = null;
				_Categ_10_W = null;
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_Categ_14_W = null;
				_Categ_15_W = null;
				_Categ_16_W = null;
				_Categ_17_W = null;
				_Categ_18_W = null;
				_Categ_19_W = null;
				_Categ_20_W = null;
				_Style_W = null;
				_Color_W = null;
				_Weight_W = null;
				_Size_W = null;
				_Origin_W = null;
				_Each_flg_W = null;
				_Manu_yyyy_W = null;
				_Fnd_dte_W = null;
				_Tpq_W = null;
				_Store_loc_W = null;
				_Location_W = null;
				_Slide_loc_W = null;
				_Pic_loc_W = null;
				_File_name_W = null;
				// Clearing continues in column order; the order among these assignments does not
				// matter, only that all of them run before the method returns.
				_Intr_mem_W = null;
				_Conser_sta_W = null;
				_Photo_clr_W = null;
				_Photo_bw_W = null;
				_Study_col_W = null;
				_Depos_dte_W = null;
				_Manuf_dte_W = null;
				_Loan_to_W = null;
				_Loan_fr_W = null;
				_Exhibt_id_W = null;
				_Cur_value_W = null;
				_App_date_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Access_nbr_W = null;
				_Aq_source_W = null;
				_St_siteno_W = null;
				_Csi_num_W = null;
				_Unit_W = null;
				_Conser_cyc_W = null;
				_Region_W = null;
				_Park_nbr_W = null;
				_Photo_nbr_W = null;
				_Site_name_W = null;
				_User1_W = null;
				_User2_W = null;
				_User3_W = null;
				_User4_W = null;
				_User5_W = null;
				_User6_W = null;
				_User7_W = null;
				_User8_W = null;
				_User9_W = null;
				_User10_W = null;
				// Sortable1 through Sortable15 are reset together, including Sortable4 to
				// Sortable15 whose lazy getters appear above; each becomes null, so its next read
				// goes through TearOff again.
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Sortable9_W = null;
				_Sortable10_W = null;
				_Sortable11_W = null;
				_Sortable12_W = null;
				_Sortable13_W = null;
				_Sortable14_W = null;
				_Sortable15_W = null;
				// The fields from _RecStatus_W onward match the cached properties above one for
				// one, so every cached getter in this class starts fresh after a reset.
				_RecStatus_W = null;
				_Credit_Line_W = null;
				_Artist_Dates_W = null;
				_Artist_Nationality_W = null;
				_Conser_Rank_W = null;
				_Other_Nbrs_W = null;
				_Handling_W = null;
				_Categ_21_W = null;
				_Categ_22_W = null;
				_RFIstatus_W = null;
				_Assoc_id_W = null;
				_Nmcategory_W = null;
				_Nmclass_W = null;
				_Nmsubclass_W = null;
				_Nmprimary_W = null;
				_Nmsecondary_W = null;
				_Nmtertiary_W = null;
				_ExhibitLbl_W = null;
	
				// The flush removes the conditions already registered with the query, so the query
				// and the cache fields end up empty together. Clearing the fields without it would
				// leave old conditions in the query. Flushing without clearing them would let
				// cached getters return parameters the query no longer holds, so values set on
				// them would not reach the query.
				this._entity.Query.FlushWhereParameters();
			}
			
		}
		
		#endregion
						
	}
}
