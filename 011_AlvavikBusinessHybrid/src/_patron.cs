/*
 * Maps the patron table onto a dOOdads SqlClientEntity. Typed and string-form properties read and
 * write columns of the entity's current row, and stored procedures named from
 * SchemaStoredProcedure load, insert, update and delete rows. The Where property builds a
 * WhereClause on first use; its per-column members create WhereParameter objects, register them on
 * the entity's Query, and cache one per column until WhereClauseReset or FlushData discards them.
 * The nested Parameters class makes a fresh SqlParameter on every access, and CreateParameters
 * binds each one to its column through SourceColumn. ColumnNames and PropertyNames convert between
 * column names and property names through case-insensitive tables built on first use.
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
	/// Abstract, so only a derived class can be created. Every typed and string property is
	/// virtual, so that class can change how a column is read or written. CreateParameters, the
	/// where builders and the lookup tables go on using the column names defined below.
	/// </summary>
	public abstract class _patron : SqlClientEntity, IBusinessEntityMappingLookups
	{
		 /// <summary>
		 /// Filter builder owned by one entity. Its members come in two forms: the TearOff members
		 /// add a new WhereParameter on every read, while the direct properties add one on the
		 /// first read and return that same object afterwards. Both forms write into the owning
		 /// entity's Query, so conditions build up there until WhereClauseReset flushes them.
		 /// </summary>
		 public class WhereClause
		{
			/// <summary>
			/// Keeps the entity only so that members can reach its Query; the clause builds no SQL
			/// of its own.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused for the life of this WhereClause.
			/// WhereClauseReset does not clear it, and it keeps no state for any column, only its
			/// link back to this clause.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// Null only before the first read; after that the same helper is returned each
					// time.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Lets a caller put more than one condition on the same column, such as a lower and an
			/// upper bound on Date_added. Every property read here builds and registers a new
			/// WhereParameter rather than returning a stored one.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Stores the clause so members can reach the entity's Query through
				/// _clause._entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Patron_nbr
				{
					get
					{
						// ColumnNames supplies the database column; Parameters supplies a new
						// SqlParameter carrying the name, type and size used for the comparison
						// value.
						WhereParameter where = new WhereParameter(ColumnNames.Patron_nbr, Parameters.Patron_nbr);
						// Registration happens inside the getter, so even a read whose result is
						// thrown away leaves a condition in the query.
						this._clause._entity.Query.AddWhereParameter(where);
						// The caller gets the registered object itself, so values set on it
						// afterwards are the ones the query sees.
						return where;
					}
				}
			
				/// <summary>
				/// Same pattern for patron_fst. Its parameter is NVarChar 35, the same limit as
				/// Patron_lst.
				/// </summary>
				public WhereParameter Patron_fst
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_fst, Parameters.Patron_fst);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_lst
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_lst, Parameters.Patron_lst);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Adds a condition on pat_title with an NVarChar 50 parameter.
				/// </summary>
				public WhereParameter Pat_title
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_title, Parameters.Pat_title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Pat_prefix
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_prefix, Parameters.Pat_prefix);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Adds a condition on patron_cmp; the parameter allows 50 characters.
				/// </summary>
				public WhereParameter Patron_cmp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_cmp, Parameters.Patron_cmp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Patron_a1 through Patron_a5 and their "a" counterparts all get 100-character
				/// parameters.
				/// </summary>
				public WhereParameter Patron_a1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a1, Parameters.Patron_a1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a2, Parameters.Patron_a2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a3, Parameters.Patron_a3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a4, Parameters.Patron_a4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a5, Parameters.Patron_a5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The pat_state parameter is only 2 characters long, so the comparison value
				/// carries that size.
				/// </summary>
				public WhereParameter Pat_state
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_state, Parameters.Pat_state);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// pat_zip compares through a 10-character parameter, as pat_azip does.
				/// </summary>
				public WhereParameter Pat_zip
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_zip, Parameters.Pat_zip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Works on the patron_a1a column, which is separate from patron_a1 and has its own
				/// parameter.
				/// </summary>
				public WhereParameter Patron_a1a
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a1a, Parameters.Patron_a1a);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a2a
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a2a, Parameters.Patron_a2a);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a3a
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a3a, Parameters.Patron_a3a);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a4a
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a4a, Parameters.Patron_a4a);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_a5a
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_a5a, Parameters.Patron_a5a);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// pat_astate uses a 2-character parameter, the same as pat_state.
				/// </summary>
				public WhereParameter Pat_astate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_astate, Parameters.Pat_astate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Pat_azip
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Pat_azip, Parameters.Pat_azip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Uses a DateTime parameter. Reading it twice gives the two separate
				/// WhereParameter objects that a range test on this column needs.
				/// </summary>
				public WhereParameter Date_added
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Date_added, Parameters.Date_added);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_sta
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_sta, Parameters.Patron_sta);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// patron_pho and patron_fax both compare through 40-character parameters.
				/// </summary>
				public WhereParameter Patron_pho
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_pho, Parameters.Patron_pho);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_fax
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_fax, Parameters.Patron_fax);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_typ
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_typ, Parameters.Patron_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The patron_mem parameter is NText rather than NVarChar. How the comparison
				/// against it is written is left to WhereParameter and the Query.
				/// </summary>
				public WhereParameter Patron_mem
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_mem, Parameters.Patron_mem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_c1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_c1, Parameters.Patron_c1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_c2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_c2, Parameters.Patron_c2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_c3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_c3, Parameters.Patron_c3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_c4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_c4, Parameters.Patron_c4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Patron_c5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_c5, Parameters.Patron_c5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_by, Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Compares add_dte through a DateTime parameter, as Date_added and Upd_dte do.
				/// </summary>
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_dte, Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_by, Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_dte, Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The User_1 to User_5 conditions all carry NText parameters, as Patron_mem does.
				/// </summary>
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_1, Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_2, Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_3, Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_4, Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_5, Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Int parameter. One read gives one test on the key column; two reads give two
				/// independent conditions, such as the two ends of a range of ids.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The column name passes through as "Sortable1" with its capital letter, unlike
				/// the lowercase names of most other columns.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable1, Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable2, Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable3, Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable4, Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable5, Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable6, Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable7, Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable8, Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable9, Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable10, Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable11, Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable12, Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable13, Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable14, Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable15, Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// patron_suffix compares through a 50-character NVarChar parameter.
				/// </summary>
				public WhereParameter Patron_suffix
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Patron_suffix, Parameters.Patron_suffix);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The only Char parameter here: fixed-width, 40, and non-Unicode, unlike the
				/// NVarChar parameters of the other text columns.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.File_name, Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Back reference set once by the constructor and never reassigned; every property
				/// above goes through it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			#region WhereParameter Properties
	
			/// <summary>
			/// Cached form of the tear-off. The first read calls TearOff.Patron_nbr, which
			/// registers a condition, and stores it in _Patron_nbr_W. Later reads return that
			/// stored object, so setting its value again changes the one condition instead of
			/// adding another.
			/// </summary>
			public WhereParameter Patron_nbr
			{
				get
				{
					// A null field means this clause has no cached condition for the column,
					// either because the property was never read or because WhereClauseReset
					// cleared it.
					if(_Patron_nbr_W == null)
					{
						// Going through TearOff reuses its registration step, so the cached object
						// is the same one the Query already holds.
						_Patron_nbr_W = TearOff.Patron_nbr;
					}

					// Every read after the first returns this same instance until a reset.
					return _Patron_nbr_W;
				}
			}
		
			/// <summary>
			/// Cached condition on patron_fst. The first read registers it; later reads change that
			/// one condition.
			/// </summary>
			public WhereParameter Patron_fst
			{
				get
				{
					if(_Patron_fst_W == null)
					{
						_Patron_fst_W = TearOff.Patron_fst;
					}

					return _Patron_fst_W;
				}
			}
		
			public WhereParameter Patron_lst
			{
				get
				{
					if(_Patron_lst_W == null)
					{
						_Patron_lst_W = TearOff.Patron_lst;
					}

					return _Patron_lst_W;
				}
			}
		
			public WhereParameter Pat_title
			{
				get
				{
					if(_Pat_title_W == null)
					{
						_Pat_title_W = TearOff.Pat_title;
					}

					return _Pat_title_W;
				}
			}
		
			public WhereParameter Pat_prefix
			{
				get
				{
					if(_Pat_prefix_W == null)
					{
						_Pat_prefix_W = TearOff.Pat_prefix;
					}

					return _Pat_prefix_W;
				}
			}
		
			public WhereParameter Patron_cmp
			{
				get
				{
					if(_Patron_cmp_W == null)
					{
						_Patron_cmp_W = TearOff.Patron_cmp;
					}

					return _Patron_cmp_W;
				}
			}
		
			public WhereParameter Patron_a1
			{
				get
				{
					if(_Patron_a1_W == null)
					{
						_Patron_a1_W = TearOff.Patron_a1;
					}

					return _Patron_a1_W;
				}
			}
		
			public WhereParameter Patron_a2
			{
				get
				{
					if(_Patron_a2_W == null)
					{
						_Patron_a2_W = TearOff.Patron_a2;
					}

					return _Patron_a2_W;
				}
			}
		
			public WhereParameter Patron_a3
			{
				get
				{
					if(_Patron_a3_W == null)
					{
						_Patron_a3_W = TearOff.Patron_a3;
					}

					return _Patron_a3_W;
				}
			}
		
			public WhereParameter Patron_a4
			{
				get
				{
					if(_Patron_a4_W == null)
					{
						_Patron_a4_W = TearOff.Patron_a4;
					}

					return _Patron_a4_W;
				}
			}
		
			public WhereParameter Patron_a5
			{
				get
				{
					if(_Patron_a5_W == null)
					{
						_Patron_a5_W = TearOff.Patron_a5;
					}

					return _Patron_a5_W;
				}
			}
		
			/// <summary>
			/// One shared condition on pat_state, registered on first read.
			/// </summary>
			public WhereParameter Pat_state
			{
				get
				{
					if(_Pat_state_W == null)
					{
						_Pat_state_W = TearOff.Pat_state;
					}

					return _Pat_state_W;
				}
			}
		
			public WhereParameter Pat_zip
			{
				get
				{
					if(_Pat_zip_W == null)
					{
						_Pat_zip_W = TearOff.Pat_zip;
					}

					return _Pat_zip_W;
				}
			}
		
			public WhereParameter Patron_a1a
			{
				get
				{
					if(_Patron_a1a_W == null)
					{
						_Patron_a1a_W = TearOff.Patron_a1a;
					}

					return _Patron_a1a_W;
				}
			}
		
			public WhereParameter Patron_a2a
			{
				get
				{
					if(_Patron_a2a_W == null)
					{
						_Patron_a2a_W = TearOff.Patron_a2a;
					}

					return _Patron_a2a_W;
				}
			}
		
			public WhereParameter Patron_a3a
			{
				get
				{
					if(_Patron_a3a_W == null)
					{
						_Patron_a3a_W = TearOff.Patron_a3a;
					}

					return _Patron_a3a_W;
				}
			}
		
			public WhereParameter Patron_a4a
			{
				get
				{
					if(_Patron_a4a_W == null)
					{
						_Patron_a4a_W = TearOff.Patron_a4a;
					}

					return _Patron_a4a_W;
				}
			}
		
			public WhereParameter Patron_a5a
			{
				get
				{
					if(_Patron_a5a_W == null)
					{
						_Patron_a5a_W = TearOff.Patron_a5a;
					}

					return _Patron_a5a_W;
				}
			}
		
			public WhereParameter Pat_astate
			{
				get
				{
					if(_Pat_astate_W == null)
					{
						_Pat_astate_W = TearOff.Pat_astate;
					}

					return _Pat_astate_W;
				}
			}
		
			public WhereParameter Pat_azip
			{
				get
				{
					if(_Pat_azip_W == null)
					{
						_Pat_azip_W = TearOff.Pat_azip;
					}

					return _Pat_azip_W;
				}
			}
		
			/// <summary>
			/// Returns one shared condition. For a range on this column the second bound must come
			/// from TearOff.Date_added, because this property never hands out a second object.
			/// </summary>
			public WhereParameter Date_added
			{
				get
				{
					if(_Date_added_W == null)
					{
						_Date_added_W = TearOff.Date_added;
					}

					return _Date_added_W;
				}
			}
		
			public WhereParameter Patron_sta
			{
				get
				{
					if(_Patron_sta_W == null)
					{
						_Patron_sta_W = TearOff.Patron_sta;
					}

					return _Patron_sta_W;
				}
			}
		
			public WhereParameter Patron_pho
			{
				get
				{
					if(_Patron_pho_W == null)
					{
						_Patron_pho_W = TearOff.Patron_pho;
					}

					return _Patron_pho_W;
				}
			}
		
			public WhereParameter Patron_fax
			{
				get
				{
					if(_Patron_fax_W == null)
					{
						_Patron_fax_W = TearOff.Patron_fax;
					}

					return _Patron_fax_W;
				}
			}
		
			public WhereParameter Patron_typ
			{
				get
				{
					if(_Patron_typ_W == null)
					{
						_Patron_typ_W = TearOff.Patron_typ;
					}

					return _Patron_typ_W;
				}
			}
		
			/// <summary>
			/// Caches the first patron_mem condition just as the other columns do, even though its
			/// parameter type is NText.
			/// </summary>
			public WhereParameter Patron_mem
			{
				get
				{
					if(_Patron_mem_W == null)
					{
						_Patron_mem_W = TearOff.Patron_mem;
					}

					return _Patron_mem_W;
				}
			}
		
			public WhereParameter Patron_c1
			{
				get
				{
					if(_Patron_c1_W == null)
					{
						_Patron_c1_W = TearOff.Patron_c1;
					}

					return _Patron_c1_W;
				}
			}
		
			public WhereParameter Patron_c2
			{
				get
				{
					if(_Patron_c2_W == null)
					{
						_Patron_c2_W = TearOff.Patron_c2;
					}

					return _Patron_c2_W;
				}
			}
		
			public WhereParameter Patron_c3
			{
				get
				{
					if(_Patron_c3_W == null)
					{
						_Patron_c3_W = TearOff.Patron_c3;
					}

					return _Patron_c3_W;
				}
			}
		
			public WhereParameter Patron_c4
			{
				get
				{
					if(_Patron_c4_W == null)
					{
						_Patron_c4_W = TearOff.Patron_c4;
					}

					return _Patron_c4_W;
				}
			}
		
			public WhereParameter Patron_c5
			{
				get
				{
					if(_Patron_c5_W == null)
					{
						_Patron_c5_W = TearOff.Patron_c5;
					}

					return _Patron_c5_W;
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
		
			public WhereParameter Upd_by
			{
				get
				{
					if(_Upd_by_W == null)
					{
						_Upd_by_W = TearOff.Upd_by;
					}

					return _Upd_by_W;
				}
			}
		
			public WhereParameter Upd_dte
			{
				get
				{
					if(_Upd_dte_W == null)
					{
						_Upd_dte_W = TearOff.Upd_dte;
					}

					return _Upd_dte_W;
				}
			}
		
			public WhereParameter User_1
			{
				get
				{
					if(_User_1_W == null)
					{
						_User_1_W = TearOff.User_1;
					}

					return _User_1_W;
				}
			}
		
			public WhereParameter User_2
			{
				get
				{
					if(_User_2_W == null)
					{
						_User_2_W = TearOff.User_2;
					}

					return _User_2_W;
				}
			}
		
			public WhereParameter User_3
			{
				get
				{
					if(_User_3_W == null)
					{
						_User_3_W = TearOff.User_3;
					}

					return _User_3_W;
				}
			}
		
			public WhereParameter User_4
			{
				get
				{
					if(_User_4_W == null)
					{
						_User_4_W = TearOff.User_4;
					}

					return _User_4_W;
				}
			}
		
			public WhereParameter User_5
			{
				get
				{
					if(_User_5_W == null)
					{
						_User_5_W = TearOff.User_5;
					}

					return _User_5_W;
				}
			}
		
			/// <summary>
			/// Reading Where.Id and then TearOff.Id gives two separate conditions on id: the cached
			/// one and a fresh one.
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
			/// Cached condition on the mixed-case Sortable1 column.
			/// </summary>
			public WhereParameter Sortable1
			{
				get
				{
					if(_Sortable1_W == null)
					{
						_Sortable1_W = TearOff.Sortable1;
					}

					return _Sortable1_W;
				}
			}
		
			public WhereParameter Sortable2
			{
				get
				{
					if(_Sortable2_W == null)
					{
						_Sortable2_W = TearOff.Sortable2;
					}

					return _Sortable2_W;
				}
			}
		
			public WhereParameter Sortable3
			{
				get
				{
					if(_Sortable3_W == null)
					{
						_Sortable3_W = TearOff.Sortable3;
					}

					return _Sortable3_W;
				}
			}
		
			public WhereParameter Sortable4
			{
				get
				{
					if(_Sortable4_W == null)
					{
						_Sortable4_W = TearOff.Sortable4;
					}

					return _Sortable4_W;
				}
			}
		
			public WhereParameter Sortable5
			{
				get
				{
					if(_Sortable5_W == null)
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
					if(_Sortable6_W == null)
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
					if(_Sortable7_W == null)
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
					if(_Sortable8_W == null)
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
					if(_Sortable9_W == null)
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
					if(_Sortable10_W == null)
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
					if(_Sortable11_W == null)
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
					if(_Sortable12_W == null)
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
					if(_Sortable13_W == null)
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
					if(_Sortable14_W == null)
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
					if(_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}

					return _Sortable15_W;
				}
			}
		
			public WhereParameter Patron_suffix
			{
				get
				{
					if(_Patron_suffix_W == null)
					{
						_Patron_suffix_W = TearOff.Patron_suffix;
					}

					return _Patron_suffix_W;
				}
			}
		
			/// <summary>
			/// Last cached property; like the others it registers its condition only on the first
			/// read after construction or reset.
			/// </summary>
			public WhereParameter File_name
			{
				get
				{
					if(_File_name_W == null)
					{
						_File_name_W = TearOff.File_name;
					}

					return _File_name_W;
				}
			}
	
			#endregion	
		
			/// <summary>
			/// Clears both halves of the filter: the 58 cached fields and the entity's where list.
			/// Clearing only the fields would leave old conditions in the query while new reads
			/// added more. Clearing only the list would hand back cached objects that are no longer
			/// in the query.
			/// </summary>
			public void WhereClauseReset()
			{

				// After this line, the next read of each property registers a new condition.
				_Patron_nbr_W = null;
				_Patron_fst_W = null;
				_Patron_lst_W = null;
				_Pat_title_W = null;
				_Pat_prefix_W = null;
				_Patron_cmp_W = null;
				_Patron_a1_W = null;
				_Patron_a2_W = null;
				_Patron_a3_W = null;
				_Patron_a4_W = null;
				_Patron_a5_W = null;
				_Pat_state_W = null;
				_Pat_zip_W = null;
				_Patron_a1a_W = null;
				_Patron_a2a_W = null;
				_Patron_a3a_W = null;
				_Patron_a4a_W = null;
				_Patron_a5a_W = null;
				_Pat_astate_W = null;
				_Pat_azip_W = null;
				_Date_added_W = null;
				_Patron_sta_W = null;
				_Patron_pho_W = null;
				_Patron_fax_W = null;
				_Patron_typ_W = null;
				_Patron_mem_W = null;
				_Patron_c1_W = null;
				_Patron_c2_W = null;
				_Patron_c3_W = null;
				_Patron_c4_W = null;
				_Patron_c5_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Id_W = null;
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
				_Patron_suffix_W = null;
				_File_name_W = null;

				// Must run so the Query drops the parameters it already holds, including any added
				// through TearOff, which have no cached field.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column, each starting null. A slot holds the WhereParameter that
			/// its property returned on the first read.
			/// </summary>
			private WhereParameter _Patron_nbr_W = null;
			private WhereParameter _Patron_fst_W = null;
			private WhereParameter _Patron_lst_W = null;
			private WhereParameter _Pat_title_W = null;
			private WhereParameter _Pat_prefix_W = null;
			private WhereParameter _Patron_cmp_W = null;
			private WhereParameter _Patron_a1_W = null;
			private WhereParameter _Patron_a2_W = null;
			private WhereParameter _Patron_a3_W = null;
			private WhereParameter _Patron_a4_W = null;
			private WhereParameter _Patron_a5_W = null;
			private WhereParameter _Pat_state_W = null;
			private WhereParameter _Pat_zip_W = null;
			private WhereParameter _Patron_a1a_W = null;
			private WhereParameter _Patron_a2a_W = null;
			private WhereParameter _Patron_a3a_W = null;
			private WhereParameter _Patron_a4a_W = null;
			private WhereParameter _Patron_a5a_W = null;
			private WhereParameter _Pat_astate_W = null;
			private WhereParameter _Pat_azip_W = null;
			private WhereParameter _Date_added_W = null;
			private WhereParameter _Patron_sta_W = null;
			private WhereParameter _Patron_pho_W = null;
			private WhereParameter _Patron_fax_W = null;
			private WhereParameter _Patron_typ_W = null;
			private WhereParameter _Patron_mem_W = null;
			private WhereParameter _Patron_c1_W = null;
			private WhereParameter _Patron_c2_W = null;
			private WhereParameter _Patron_c3_W = null;
			private WhereParameter _Patron_c4_W = null;
			private WhereParameter _Patron_c5_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Patron_suffix_W = null;
			private WhereParameter _File_name_W = null;

			/// <summary>
			/// The entity whose Query receives every condition; set only in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Creates the clause on first use with this entity as owner and keeps it until FlushData
		/// drops it. The next read then starts a clause whose caches are all empty.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// A null field here means either the first use or a FlushData since the last use.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is read, and null again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
	
	/// <summary>
	/// Sets both the query source and the mapping name to "patron" before any load or save can run.
	/// </summary>
	public _patron()
	{
		this.QuerySource = "patron";
		this.MappingName = "patron";
	}

	/// <summary>
	/// Only forwards to the base, so a new row starts with whatever the base class gives it.
	/// Nothing here fills Add_dte, Add_by or any other column.
	/// </summary>
	public override void AddNew()
	{
		base.AddNew();
	}
	

	/// <summary>
	/// Drops the WhereClause before the base clears its data, so any cached WhereParameter objects
	/// are discarded with it.
	/// </summary>
	public override void FlushData()
	{
		// With the reference set to null, the next Where read builds a new clause instead of
		// returning cached conditions from before the flush.
		this._whereClause = null;
		base.FlushData();
	}
	
		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the last row.
		/// </summary>
		public  bool LoadAll() 
		{
			// Null rather than an empty list; no arguments are sent to proc_patronLoadAll from
			// here.
			ListDictionary parameters = null;

			// The schema prefix goes inside the square brackets, so the brackets enclose the whole
			// concatenated name. The bool from LoadFromSql is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_patronLoadAll]", parameters);
		}		
		
		///<summary>
		/// Loads a single row of via the primary key
		///</summary>
		
        public virtual bool LoadByPrimaryKey(int Id)
		{
            // One entry, keyed by a new @Id parameter (Int), with the requested id as its value.
            ListDictionary parameters = new ListDictionary();
            parameters.Add(Parameters.Id, Id);
			
			// Same bracketed naming as LoadAll; the result comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_patronLoadByPrimaryKey]", parameters);
		}
		
		#region Public Properties
		
		/// <summary>
		/// Reads and writes the patron_nbr column of the current row through the base string
		/// accessors. The column name, not the property name, is what reaches the row.
		/// </summary>
		public virtual System.String Patron_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_nbr, value);
			}
		}
		
		/// <summary>
		/// patron_fst column; a write must respect the 35-character size of its parameter when
		/// saved.
		/// </summary>
		public virtual System.String Patron_fst
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_fst);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_fst, value);
			}
		}
		
		public virtual System.String Patron_lst
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_lst);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_lst, value);
			}
		}
		
		public virtual System.String Pat_title
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_title);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_title, value);
			}
		}
		
		public virtual System.String Pat_prefix
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_prefix);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_prefix, value);
			}
		}
		
		public virtual System.String Patron_cmp
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_cmp);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_cmp, value);
			}
		}
		
		public virtual System.String Patron_a1
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a1, value);
			}
		}
		
		public virtual System.String Patron_a2
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a2, value);
			}
		}
		
		public virtual System.String Patron_a3
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a3, value);
			}
		}
		
		public virtual System.String Patron_a4
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a4, value);
			}
		}
		
		public virtual System.String Patron_a5
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a5, value);
			}
		}
		
		/// <summary>
		/// pat_state column, saved through a parameter only 2 characters wide.
		/// </summary>
		public virtual System.String Pat_state
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_state);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_state, value);
			}
		}
		
		public virtual System.String Pat_zip
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_zip);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_zip, value);
			}
		}
		
		public virtual System.String Patron_a1a
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a1a);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a1a, value);
			}
		}
		
		public virtual System.String Patron_a2a
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a2a);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a2a, value);
			}
		}
		
		public virtual System.String Patron_a3a
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a3a);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a3a, value);
			}
		}
		
		public virtual System.String Patron_a4a
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a4a);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a4a, value);
			}
		}
		
		public virtual System.String Patron_a5a
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_a5a);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_a5a, value);
			}
		}
		
		public virtual System.String Pat_astate
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_astate);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_astate, value);
			}
		}
		
		public virtual System.String Pat_azip
		{
			get
			{
				return base.Getstring(ColumnNames.Pat_azip);
			}
			
			set
			{
				base.Setstring(ColumnNames.Pat_azip, value);
			}
		}
		
		/// <summary>
		/// DateTime view of date_added. How a null column is handled is left to base.GetDateTime;
		/// s_Date_added checks for null explicitly.
		/// </summary>
		public virtual System.DateTime Date_added
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date_added);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Date_added, value);
			}
		}
		
		public virtual System.String Patron_sta
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_sta);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_sta, value);
			}
		}
		
		public virtual System.String Patron_pho
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_pho);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_pho, value);
			}
		}
		
		public virtual System.String Patron_fax
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_fax);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_fax, value);
			}
		}
		
		public virtual System.String Patron_typ
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_typ);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_typ, value);
			}
		}
		
		/// <summary>
		/// patron_mem column, saved through an NText parameter, so its text can be far longer than
		/// the NVarChar columns.
		/// </summary>
		public virtual System.String Patron_mem
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_mem);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_mem, value);
			}
		}
		
		public virtual System.String Patron_c1
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_c1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_c1, value);
			}
		}
		
		public virtual System.String Patron_c2
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_c2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_c2, value);
			}
		}
		
		public virtual System.String Patron_c3
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_c3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_c3, value);
			}
		}
		
		public virtual System.String Patron_c4
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_c4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_c4, value);
			}
		}
		
		public virtual System.String Patron_c5
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_c5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_c5, value);
			}
		}
		
		/// <summary>
		/// add_by, saved through a 20-character parameter like upd_by.
		/// </summary>
		public virtual System.String Add_by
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
		
		/// <summary>
		/// DateTime add_dte. No method in this class fills it automatically; AddNew only calls the
		/// base.
		/// </summary>
		public virtual System.DateTime Add_dte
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
		
		public virtual System.String Upd_by
		{
			get
			{
				return base.Getstring(ColumnNames.Upd_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Upd_by, value);
			}
		}
		
		/// <summary>
		/// DateTime upd_dte. Saving does not change it here; the update command only sends the
		/// row's current value.
		/// </summary>
		public virtual System.DateTime Upd_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Upd_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Upd_dte, value);
			}
		}
		
		/// <summary>
		/// user_1, one of five NText columns User_1 to User_5.
		/// </summary>
		public virtual System.String User_1
		{
			get
			{
				return base.Getstring(ColumnNames.User_1);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_1, value);
			}
		}
		
		public virtual System.String User_2
		{
			get
			{
				return base.Getstring(ColumnNames.User_2);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_2, value);
			}
		}
		
		public virtual System.String User_3
		{
			get
			{
				return base.Getstring(ColumnNames.User_3);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_3, value);
			}
		}
		
		public virtual System.String User_4
		{
			get
			{
				return base.Getstring(ColumnNames.User_4);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_4, value);
			}
		}
		
		public virtual System.String User_5
		{
			get
			{
				return base.Getstring(ColumnNames.User_5);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_5, value);
			}
		}
		
		public virtual System.Int32 Id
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
		/// Maps to the column named "Sortable1" with a capital S.
		/// </summary>
		public virtual System.String Sortable1
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual System.String Sortable2
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual System.String Sortable3
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual System.String Sortable4
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual System.String Sortable5
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual System.String Sortable6
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable6);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual System.String Sortable7
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable7);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual System.String Sortable8
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable8);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable8, value);
			}
		}
		
		public virtual System.String Sortable9
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable9);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable9, value);
			}
		}
		
		public virtual System.String Sortable10
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable10);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual System.String Sortable11
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable11);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual System.String Sortable12
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable12);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual System.String Sortable13
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable13);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual System.String Sortable14
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable14);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual System.String Sortable15
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable15);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable15, value);
			}
		}
		
		public virtual System.String Patron_suffix
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_suffix);
			}
			
			set
			{
				base.Setstring(ColumnNames.Patron_suffix, value);
			}
		}
		
		/// <summary>
		/// file_name column, saved through a fixed-width Char parameter of 40.
		/// </summary>
		public virtual System.String File_name
		{
			get
			{
				return base.Getstring(ColumnNames.File_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.File_name, value);
			}
		}
		
		#region String Properties
	
	
		/// <summary>
		/// String view of patron_nbr. Reading turns a null column into an empty string. Writing an
		/// empty string stores null; any other text is converted by SetstringAsString and then
		/// assigned through the typed Patron_nbr property, so an override of that property still
		/// runs.
		/// </summary>
		public virtual System.String s_Patron_nbr
		{
			get
			{
				// IsColumnNull is checked first, so the conversion call never sees a null column.
				return this.IsColumnNull(ColumnNames.Patron_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_nbr);
			}
			
			set
			{
				// Compares against string.Empty only. A null value is not equal to it, so null
				// takes the conversion branch rather than setting the column null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = base.SetstringAsString(ColumnNames.Patron_nbr, value);
			}
		}
		
			
	
	
		/// <summary>
		/// Because of the empty-string rule, this property cannot store a first name as an empty
		/// string, only as null.
		/// </summary>
		public virtual System.String s_Patron_fst
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_fst) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_fst);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_fst);
				else
					this.Patron_fst = base.SetstringAsString(ColumnNames.Patron_fst, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_lst
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_lst) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_lst);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_lst);
				else
					this.Patron_lst = base.SetstringAsString(ColumnNames.Patron_lst, value);
			}
		}
		
			
	
	
		public virtual System.String s_Pat_title
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_title) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_title);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_title);
				else
					this.Pat_title = base.SetstringAsString(ColumnNames.Pat_title, value);
			}
		}
		
			
	
	
		public virtual System.String s_Pat_prefix
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_prefix) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_prefix);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_prefix);
				else
					this.Pat_prefix = base.SetstringAsString(ColumnNames.Pat_prefix, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_cmp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_cmp) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_cmp);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_cmp);
				else
					this.Patron_cmp = base.SetstringAsString(ColumnNames.Patron_cmp, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a1) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a1);
				else
					this.Patron_a1 = base.SetstringAsString(ColumnNames.Patron_a1, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a2) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a2);
				else
					this.Patron_a2 = base.SetstringAsString(ColumnNames.Patron_a2, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a3) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a3);
				else
					this.Patron_a3 = base.SetstringAsString(ColumnNames.Patron_a3, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a4) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a4);
				else
					this.Patron_a4 = base.SetstringAsString(ColumnNames.Patron_a4, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a5) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a5);
				else
					this.Patron_a5 = base.SetstringAsString(ColumnNames.Patron_a5, value);
			}
		}
		
			
	
	
		/// <summary>
		/// An empty string clears pat_state; a longer value is passed on to Pat_state unchanged by
		/// this property.
		/// </summary>
		public virtual System.String s_Pat_state
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_state) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_state);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_state);
				else
					this.Pat_state = base.SetstringAsString(ColumnNames.Pat_state, value);
			}
		}
		
			
	
	
		public virtual System.String s_Pat_zip
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_zip) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_zip);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_zip);
				else
					this.Pat_zip = base.SetstringAsString(ColumnNames.Pat_zip, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a1a
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a1a) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a1a);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a1a);
				else
					this.Patron_a1a = base.SetstringAsString(ColumnNames.Patron_a1a, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a2a
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a2a) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a2a);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a2a);
				else
					this.Patron_a2a = base.SetstringAsString(ColumnNames.Patron_a2a, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a3a
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a3a) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a3a);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a3a);
				else
					this.Patron_a3a = base.SetstringAsString(ColumnNames.Patron_a3a, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a4a
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a4a) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a4a);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a4a);
				else
					this.Patron_a4a = base.SetstringAsString(ColumnNames.Patron_a4a, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_a5a
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_a5a) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_a5a);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_a5a);
				else
					this.Patron_a5a = base.SetstringAsString(ColumnNames.Patron_a5a, value);
			}
		}
		
			
	
	
		public virtual System.String s_Pat_astate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_astate) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_astate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_astate);
				else
					this.Pat_astate = base.SetstringAsString(ColumnNames.Pat_astate, value);
			}
		}
		
			
	
	
		public virtual System.String s_Pat_azip
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pat_azip) ? string.Empty : base.GetstringAsString(ColumnNames.Pat_azip);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pat_azip);
				else
					this.Pat_azip = base.SetstringAsString(ColumnNames.Pat_azip, value);
			}
		}
		
			
	
	
		/// <summary>
		/// Text round trip for a date. An empty string clears the column; other text is parsed by
		/// SetDateTimeAsString and the result is assigned to Date_added. How text that is not a
		/// date is handled rests with that base method.
		/// </summary>
		public virtual System.String s_Date_added
		{
			get
			{
				// A null date reads as an empty string, which the setter turns back into null, so
				// null survives a read-then-write round trip.
				return this.IsColumnNull(ColumnNames.Date_added) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_added);
			}
			
			set
			{
				// Empty input only: whitespace is not equal to string.Empty and goes on to
				// parsing.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date_added);
				else
					this.Date_added = base.SetDateTimeAsString(ColumnNames.Date_added, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_sta
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_sta) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_sta);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_sta);
				else
					this.Patron_sta = base.SetstringAsString(ColumnNames.Patron_sta, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_pho
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_pho) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_pho);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_pho);
				else
					this.Patron_pho = base.SetstringAsString(ColumnNames.Patron_pho, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_fax
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_fax) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_fax);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_fax);
				else
					this.Patron_fax = base.SetstringAsString(ColumnNames.Patron_fax, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_typ
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_typ) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_typ);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_typ);
				else
					this.Patron_typ = base.SetstringAsString(ColumnNames.Patron_typ, value);
			}
		}
		
			
	
	
		/// <summary>
		/// String view of the NText patron_mem column, following the same null and empty rules as
		/// the other string properties.
		/// </summary>
		public virtual System.String s_Patron_mem
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_mem) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_mem);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_mem);
				else
					this.Patron_mem = base.SetstringAsString(ColumnNames.Patron_mem, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_c1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_c1) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_c1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_c1);
				else
					this.Patron_c1 = base.SetstringAsString(ColumnNames.Patron_c1, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_c2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_c2) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_c2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_c2);
				else
					this.Patron_c2 = base.SetstringAsString(ColumnNames.Patron_c2, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_c3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_c3) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_c3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_c3);
				else
					this.Patron_c3 = base.SetstringAsString(ColumnNames.Patron_c3, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_c4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_c4) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_c4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_c4);
				else
					this.Patron_c4 = base.SetstringAsString(ColumnNames.Patron_c4, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_c5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_c5) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_c5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_c5);
				else
					this.Patron_c5 = base.SetstringAsString(ColumnNames.Patron_c5, value);
			}
		}
		
			
	
	
		public virtual System.String s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
			
	
	
		/// <summary>
		/// Date text for add_dte, converted through the same DateTime helpers as s_Date_added.
		/// </summary>
		public virtual System.String s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
			
	
	
		public virtual System.String s_Upd_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		
			
	
	
		public virtual System.String s_Upd_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		
			
	
	
		public virtual System.String s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
			
	
	
		public virtual System.String s_User_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
			
	
	
		public virtual System.String s_User_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
			
	
	
		public virtual System.String s_User_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
			
	
	
		public virtual System.String s_User_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
			
	
	
		/// <summary>
		/// Integer key as text. Writing "42" goes through SetintAsString to 42 and then into Id;
		/// writing an empty string sets the key column to null.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				// GetintAsString formats the stored int, and only runs once the null check has
				// passed.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// An empty string is the only input that sets the key to null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
			
	
	
		/// <summary>
		/// String view of the mixed-case Sortable1 column.
		/// </summary>
		public virtual System.String s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
			
	
	
		public virtual System.String s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
			
	
	
		public virtual System.String s_Patron_suffix
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_suffix) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_suffix);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Patron_suffix);
				else
					this.Patron_suffix = base.SetstringAsString(ColumnNames.Patron_suffix, value);
			}
		}
		
			
	
	
		/// <summary>
		/// String view of the Char file_name column, with the same empty-string-to-null rule.
		/// </summary>
		public virtual System.String s_File_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
			
		#endregion	
		

		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Implements the lookup interface by delegating to the static table in ColumnNames. An
		/// unknown column name gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to PropertyNames. Matching ignores case, and string-form names such as
		/// s_Patron_fst are not in that table, so they map to null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region Parameters
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_patronInsert]";
			// Must come before the lookup below, which expects the @Id parameter to exist already.
			CreateParameters(cmd);

			// Parameters.Id makes a new SqlParameter whose name serves only as the lookup key. The
			// instance changed is the one CreateParameters added. The cast holds because cmd is a
			// SqlCommand.
			SqlParameter p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			// Output rather than InputOutput, so whatever the row holds in id is not sent with the
			// insert.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_patronUpdate]";
			CreateParameters(cmd);

			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_patronDelete]";
			SqlParameter p;
			// Add returns the parameter it was given, so p is the instance now owned by this
			// command.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
	
		/// <summary>
		/// Adds one parameter per column in a fixed order. Each has SourceColumn naming the row
		/// column it is filled from and SourceVersion Current, so edited values are the ones sent.
		/// Because the command type is StoredProcedure, SqlClient matches them to the procedure by
		/// @-name.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each Parameters getter returns a new object, and a SqlParameter can belong to only
			// one parameter collection at a time. That is why this method can run for both the
			// insert and the update command.
			p = cmd.Parameters.Add(Parameters.Patron_nbr);
			// SourceColumn is the column name from ColumnNames, which must match the DataTable
			// column for values to flow.
			p.SourceColumn = ColumnNames.Patron_nbr;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_fst);
			p.SourceColumn = ColumnNames.Patron_fst;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_lst);
			p.SourceColumn = ColumnNames.Patron_lst;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_title);
			p.SourceColumn = ColumnNames.Pat_title;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_prefix);
			p.SourceColumn = ColumnNames.Pat_prefix;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_cmp);
			p.SourceColumn = ColumnNames.Patron_cmp;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a1);
			p.SourceColumn = ColumnNames.Patron_a1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a2);
			p.SourceColumn = ColumnNames.Patron_a2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a3);
			p.SourceColumn = ColumnNames.Patron_a3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a4);
			p.SourceColumn = ColumnNames.Patron_a4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a5);
			p.SourceColumn = ColumnNames.Patron_a5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_state);
			p.SourceColumn = ColumnNames.Pat_state;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_zip);
			p.SourceColumn = ColumnNames.Pat_zip;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a1a);
			p.SourceColumn = ColumnNames.Patron_a1a;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a2a);
			p.SourceColumn = ColumnNames.Patron_a2a;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a3a);
			p.SourceColumn = ColumnNames.Patron_a3a;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a4a);
			p.SourceColumn = ColumnNames.Patron_a4a;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_a5a);
			p.SourceColumn = ColumnNames.Patron_a5a;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_astate);
			p.SourceColumn = ColumnNames.Pat_astate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pat_azip);
			p.SourceColumn = ColumnNames.Pat_azip;
			p.SourceVersion = DataRowVersion.Current;
			
			// The date columns bind the same way; their parameters are DateTime.
			p = cmd.Parameters.Add(Parameters.Date_added);
			p.SourceColumn = ColumnNames.Date_added;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_sta);
			p.SourceColumn = ColumnNames.Patron_sta;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_pho);
			p.SourceColumn = ColumnNames.Patron_pho;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_fax);
			p.SourceColumn = ColumnNames.Patron_fax;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_typ);
			p.SourceColumn = ColumnNames.Patron_typ;
			p.SourceVersion = DataRowVersion.Current;
			
			// patron_mem binds through its NText parameter like any other column.
			p = cmd.Parameters.Add(Parameters.Patron_mem);
			p.SourceColumn = ColumnNames.Patron_mem;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_c1);
			p.SourceColumn = ColumnNames.Patron_c1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_c2);
			p.SourceColumn = ColumnNames.Patron_c2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_c3);
			p.SourceColumn = ColumnNames.Patron_c3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_c4);
			p.SourceColumn = ColumnNames.Patron_c4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_c5);
			p.SourceColumn = ColumnNames.Patron_c5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = ColumnNames.Upd_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = ColumnNames.Upd_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;
			
			// @Id is added here among the others; GetInsertCommand later finds it by name and
			// makes it an output.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Patron_suffix);
			p.SourceColumn = ColumnNames.Patron_suffix;
			p.SourceVersion = DataRowVersion.Current;
			
			// The last parameter added, for the Char file_name column.
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it received, now filled.
			return cmd;
		}
	
		/// <summary>
		/// Each static getter makes a new SqlParameter with the @-name, SQL type and size for one
		/// column. The commands above, LoadByPrimaryKey and the where builders all use these
		/// definitions. For NVarChar the size counts characters.
		/// </summary>
		public class Parameters
		{ 
			
			public static SqlParameter Patron_nbr
			{
				get
				{
					// NVarChar 50. A longer input string is cut to Size when sent.
					return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Patron_fst
			{
				get
				{
					// 35 characters, shared with Patron_lst.
					return new SqlParameter("@Patron_fst", SqlDbType.NVarChar, 35);
				}
			}
			
			public static SqlParameter Patron_lst
			{
				get
				{
					return new SqlParameter("@Patron_lst", SqlDbType.NVarChar, 35);
				}
			}
			
			public static SqlParameter Pat_title
			{
				get
				{
					return new SqlParameter("@Pat_title", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Pat_prefix
			{
				get
				{
					// Only 10 characters, the same as the zip parameters.
					return new SqlParameter("@Pat_prefix", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Patron_cmp
			{
				get
				{
					return new SqlParameter("@Patron_cmp", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Patron_a1
			{
				get
				{
					// Every address line parameter, with or without the trailing "a", is NVarChar
					// 100.
					return new SqlParameter("@Patron_a1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a2
			{
				get
				{
					return new SqlParameter("@Patron_a2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a3
			{
				get
				{
					return new SqlParameter("@Patron_a3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a4
			{
				get
				{
					return new SqlParameter("@Patron_a4", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a5
			{
				get
				{
					return new SqlParameter("@Patron_a5", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Pat_state
			{
				get
				{
					// Only 2 characters; a 5-character value would be cut to its first 2 when
					// sent.
					return new SqlParameter("@Pat_state", SqlDbType.NVarChar, 2);
				}
			}
			
			public static SqlParameter Pat_zip
			{
				get
				{
					return new SqlParameter("@Pat_zip", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Patron_a1a
			{
				get
				{
					return new SqlParameter("@Patron_a1a", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a2a
			{
				get
				{
					return new SqlParameter("@Patron_a2a", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a3a
			{
				get
				{
					return new SqlParameter("@Patron_a3a", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a4a
			{
				get
				{
					return new SqlParameter("@Patron_a4a", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_a5a
			{
				get
				{
					return new SqlParameter("@Patron_a5a", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Pat_astate
			{
				get
				{
					return new SqlParameter("@Pat_astate", SqlDbType.NVarChar, 2);
				}
			}
			
			public static SqlParameter Pat_azip
			{
				get
				{
					return new SqlParameter("@Pat_azip", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Date_added
			{
				get
				{
					// Size 0 because DateTime is a fixed-width type; the size plays no part for
					// it.
					return new SqlParameter("@Date_added", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Patron_sta
			{
				get
				{
					return new SqlParameter("@Patron_sta", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_pho
			{
				get
				{
					// 40 characters, the same as Patron_fax.
					return new SqlParameter("@Patron_pho", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Patron_fax
			{
				get
				{
					return new SqlParameter("@Patron_fax", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Patron_typ
			{
				get
				{
					return new SqlParameter("@Patron_typ", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_mem
			{
				get
				{
					// NText with size 1073741823, the largest character count ntext allows, so no
					// limit tighter than the type's own is set.
					return new SqlParameter("@Patron_mem", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Patron_c1
			{
				get
				{
					return new SqlParameter("@Patron_c1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_c2
			{
				get
				{
					return new SqlParameter("@Patron_c2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_c3
			{
				get
				{
					return new SqlParameter("@Patron_c3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_c4
			{
				get
				{
					return new SqlParameter("@Patron_c4", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Patron_c5
			{
				get
				{
					return new SqlParameter("@Patron_c5", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// 20 characters, the same limit as Upd_by.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter User_1
			{
				get
				{
					// User_1 to User_5 share Patron_mem's NText type and maximum size.
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// Int with size 0, for the same fixed-width reason as the dates.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable1 to Sortable15 all use NVarChar 50.
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Patron_suffix
			{
				get
				{
					return new SqlParameter("@Patron_suffix", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter File_name
			{
				get
				{
					// Char rather than NVarChar: fixed-length and non-Unicode, so 40 counts bytes
					// and shorter values are padded to that width by the server.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names used for row access, SourceColumn binding and where conditions.
		/// Most are lowercase, but Sortable1 to Sortable15 keep a capital S. That matters wherever
		/// a name is matched exactly, though the lookup below lowercases everything.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Patron_nbr = "patron_nbr";
            public const string Patron_fst = "patron_fst";
            public const string Patron_lst = "patron_lst";
            public const string Pat_title = "pat_title";
            public const string Pat_prefix = "pat_prefix";
            public const string Patron_cmp = "patron_cmp";
            public const string Patron_a1 = "patron_a1";
            public const string Patron_a2 = "patron_a2";
            public const string Patron_a3 = "patron_a3";
            public const string Patron_a4 = "patron_a4";
            public const string Patron_a5 = "patron_a5";
            public const string Pat_state = "pat_state";
            public const string Pat_zip = "pat_zip";
            public const string Patron_a1a = "patron_a1a";
            public const string Patron_a2a = "patron_a2a";
            public const string Patron_a3a = "patron_a3a";
            public const string Patron_a4a = "patron_a4a";
            public const string Patron_a5a = "patron_a5a";
            public const string Pat_astate = "pat_astate";
            public const string Pat_azip = "pat_azip";
            public const string Date_added = "date_added";
            public const string Patron_sta = "patron_sta";
            public const string Patron_pho = "patron_pho";
            public const string Patron_fax = "patron_fax";
            public const string Patron_typ = "patron_typ";
            public const string Patron_mem = "patron_mem";
            public const string Patron_c1 = "patron_c1";
            public const string Patron_c2 = "patron_c2";
            public const string Patron_c3 = "patron_c3";
            public const string Patron_c4 = "patron_c4";
            public const string Patron_c5 = "patron_c5";
            public const string Add_by = "add_by";
            public const string Add_dte = "add_dte";
            public const string Upd_by = "upd_by";
            public const string Upd_dte = "upd_dte";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            /// <summary>
            /// The key column, referred to as "id" by the commands and by LoadByPrimaryKey's
            /// parameter binding.
            /// </summary>
            public const string Id = "id";
            /// <summary>
            /// First of the mixed-case column names.
            /// </summary>
            public const string Sortable1 = "Sortable1";
            public const string Sortable2 = "Sortable2";
            public const string Sortable3 = "Sortable3";
            public const string Sortable4 = "Sortable4";
            public const string Sortable5 = "Sortable5";
            public const string Sortable6 = "Sortable6";
            public const string Sortable7 = "Sortable7";
            public const string Sortable8 = "Sortable8";
            public const string Sortable9 = "Sortable9";
            public const string Sortable10 = "Sortable10";
            public const string Sortable11 = "Sortable11";
            public const string Sortable12 = "Sortable12";
            public const string Sortable13 = "Sortable13";
            public const string Sortable14 = "Sortable14";
            public const string Sortable15 = "Sortable15";
            public const string Patron_suffix = "patron_suffix";
            public const string File_name = "file_name";

			/// <summary>
			/// Builds the column-to-property table on the first call and reuses it afterwards. Keys
			/// are lowercased column names and the input is lowercased too, so "PATRON_FST" and
			/// "patron_fst" both give "Patron_fst". A name not in the table gives null, and a null
			/// argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The static field starts null, so only the first call fills the table.
				if(ht == null)
				{
					// Non-generic Hashtable; values come back as object and are cast at the
					// return.
					ht = new Hashtable();
				
					ht[Patron_nbr.ToLower()] = _patron.PropertyNames.Patron_nbr;
					ht[Patron_fst.ToLower()] = _patron.PropertyNames.Patron_fst;
					ht[Patron_lst.ToLower()] = _patron.PropertyNames.Patron_lst;
					ht[Pat_title.ToLower()] = _patron.PropertyNames.Pat_title;
					ht[Pat_prefix.ToLower()] = _patron.PropertyNames.Pat_prefix;
					ht[Patron_cmp.ToLower()] = _patron.PropertyNames.Patron_cmp;
					ht[Patron_a1.ToLower()] = _patron.PropertyNames.Patron_a1;
					ht[Patron_a2.ToLower()] = _patron.PropertyNames.Patron_a2;
					ht[Patron_a3.ToLower()] = _patron.PropertyNames.Patron_a3;
					ht[Patron_a4.ToLower()] = _patron.PropertyNames.Patron_a4;
					ht[Patron_a5.ToLower()] = _patron.PropertyNames.Patron_a5;
					ht[Pat_state.ToLower()] = _patron.PropertyNames.Pat_state;
					ht[Pat_zip.ToLower()] = _patron.PropertyNames.Pat_zip;
					ht[Patron_a1a.ToLower()] = _patron.PropertyNames.Patron_a1a;
					ht[Patron_a2a.ToLower()] = _patron.PropertyNames.Patron_a2a;
					ht[Patron_a3a.ToLower()] = _patron.PropertyNames.Patron_a3a;
					ht[Patron_a4a.ToLower()] = _patron.PropertyNames.Patron_a4a;
					ht[Patron_a5a.ToLower()] = _patron.PropertyNames.Patron_a5a;
					ht[Pat_astate.ToLower()] = _patron.PropertyNames.Pat_astate;
					ht[Pat_azip.ToLower()] = _patron.PropertyNames.Pat_azip;
					ht[Date_added.ToLower()] = _patron.PropertyNames.Date_added;
					ht[Patron_sta.ToLower()] = _patron.PropertyNames.Patron_sta;
					ht[Patron_pho.ToLower()] = _patron.PropertyNames.Patron_pho;
					ht[Patron_fax.ToLower()] = _patron.PropertyNames.Patron_fax;
					ht[Patron_typ.ToLower()] = _patron.PropertyNames.Patron_typ;
					ht[Patron_mem.ToLower()] = _patron.PropertyNames.Patron_mem;
					ht[Patron_c1.ToLower()] = _patron.PropertyNames.Patron_c1;
					ht[Patron_c2.ToLower()] = _patron.PropertyNames.Patron_c2;
					ht[Patron_c3.ToLower()] = _patron.PropertyNames.Patron_c3;
					ht[Patron_c4.ToLower()] = _patron.PropertyNames.Patron_c4;
					ht[Patron_c5.ToLower()] = _patron.PropertyNames.Patron_c5;
					ht[Add_by.ToLower()] = _patron.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _patron.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _patron.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _patron.PropertyNames.Upd_dte;
					ht[User_1.ToLower()] = _patron.PropertyNames.User_1;
					ht[User_2.ToLower()] = _patron.PropertyNames.User_2;
					ht[User_3.ToLower()] = _patron.PropertyNames.User_3;
					ht[User_4.ToLower()] = _patron.PropertyNames.User_4;
					ht[User_5.ToLower()] = _patron.PropertyNames.User_5;
					// "id" maps to "Id".
					ht[Id.ToLower()] = _patron.PropertyNames.Id;
					// "Sortable1" is stored under the key "sortable1"; looking up "Sortable1"
					// lowercases to that same key.
					ht[Sortable1.ToLower()] = _patron.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _patron.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _patron.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _patron.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _patron.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _patron.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _patron.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _patron.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _patron.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _patron.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _patron.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _patron.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _patron.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _patron.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _patron.PropertyNames.Sortable15;
					ht[Patron_suffix.ToLower()] = _patron.PropertyNames.Patron_suffix;
					ht[File_name.ToLower()] = _patron.PropertyNames.File_name;
				}

				// The Hashtable indexer returns null for a missing key, and casting null to string
				// keeps it null.
				return (string)ht[columnName.ToLower()];
            }	
		
            /// <summary>
            /// Shared by all instances; filled once with 58 entries.
            /// </summary>
            static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Names of the typed properties. Each is the column name with its first letter
		/// capitalised; for the Sortable columns the two are the same text.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Patron_nbr = "Patron_nbr";
			public const string Patron_fst = "Patron_fst";
			public const string Patron_lst = "Patron_lst";
			public const string Pat_title = "Pat_title";
			public const string Pat_prefix = "Pat_prefix";
			public const string Patron_cmp = "Patron_cmp";
			public const string Patron_a1 = "Patron_a1";
			public const string Patron_a2 = "Patron_a2";
			public const string Patron_a3 = "Patron_a3";
			public const string Patron_a4 = "Patron_a4";
			public const string Patron_a5 = "Patron_a5";
			public const string Pat_state = "Pat_state";
			public const string Pat_zip = "Pat_zip";
			public const string Patron_a1a = "Patron_a1a";
			public const string Patron_a2a = "Patron_a2a";
			public const string Patron_a3a = "Patron_a3a";
			public const string Patron_a4a = "Patron_a4a";
			public const string Patron_a5a = "Patron_a5a";
			public const string Pat_astate = "Pat_astate";
			public const string Pat_azip = "Pat_azip";
			public const string Date_added = "Date_added";
			public const string Patron_sta = "Patron_sta";
			public const string Patron_pho = "Patron_pho";
			public const string Patron_fax = "Patron_fax";
			public const string Patron_typ = "Patron_typ";
			public const string Patron_mem = "Patron_mem";
			public const string Patron_c1 = "Patron_c1";
			public const string Patron_c2 = "Patron_c2";
			public const string Patron_c3 = "Patron_c3";
			public const string Patron_c4 = "Patron_c4";
			public const string Patron_c5 = "Patron_c5";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Id = "Id";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string Patron_suffix = "Patron_suffix";
			public const string File_name = "File_name";


			/// <summary>
			/// Mirror of ToPropertyName: a property name goes in, lowercased, and a column name
			/// comes out. "Date_Added" and "date_added" both give "date_added", and "Sortable3"
			/// gives "Sortable3" with its capital.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled on the first call only; later calls read the same 58-entry table.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Patron_nbr.ToLower()] = _patron.ColumnNames.Patron_nbr;
					ht[Patron_fst.ToLower()] = _patron.ColumnNames.Patron_fst;
					ht[Patron_lst.ToLower()] = _patron.ColumnNames.Patron_lst;
					ht[Pat_title.ToLower()] = _patron.ColumnNames.Pat_title;
					ht[Pat_prefix.ToLower()] = _patron.ColumnNames.Pat_prefix;
					ht[Patron_cmp.ToLower()] = _patron.ColumnNames.Patron_cmp;
					ht[Patron_a1.ToLower()] = _patron.ColumnNames.Patron_a1;
					ht[Patron_a2.ToLower()] = _patron.ColumnNames.Patron_a2;
					ht[Patron_a3.ToLower()] = _patron.ColumnNames.Patron_a3;
					ht[Patron_a4.ToLower()] = _patron.ColumnNames.Patron_a4;
					ht[Patron_a5.ToLower()] = _patron.ColumnNames.Patron_a5;
					ht[Pat_state.ToLower()] = _patron.ColumnNames.Pat_state;
					ht[Pat_zip.ToLower()] = _patron.ColumnNames.Pat_zip;
					ht[Patron_a1a.ToLower()] = _patron.ColumnNames.Patron_a1a;
					ht[Patron_a2a.ToLower()] = _patron.ColumnNames.Patron_a2a;
					ht[Patron_a3a.ToLower()] = _patron.ColumnNames.Patron_a3a;
					ht[Patron_a4a.ToLower()] = _patron.ColumnNames.Patron_a4a;
					ht[Patron_a5a.ToLower()] = _patron.ColumnNames.Patron_a5a;
					ht[Pat_astate.ToLower()] = _patron.ColumnNames.Pat_astate;
					ht[Pat_azip.ToLower()] = _patron.ColumnNames.Pat_azip;
					ht[Date_added.ToLower()] = _patron.ColumnNames.Date_added;
					ht[Patron_sta.ToLower()] = _patron.ColumnNames.Patron_sta;
					ht[Patron_pho.ToLower()] = _patron.ColumnNames.Patron_pho;
					ht[Patron_fax.ToLower()] = _patron.ColumnNames.Patron_fax;
					ht[Patron_typ.ToLower()] = _patron.ColumnNames.Patron_typ;
					ht[Patron_mem.ToLower()] = _patron.ColumnNames.Patron_mem;
					ht[Patron_c1.ToLower()] = _patron.ColumnNames.Patron_c1;
					ht[Patron_c2.ToLower()] = _patron.ColumnNames.Patron_c2;
					ht[Patron_c3.ToLower()] = _patron.ColumnNames.Patron_c3;
					ht[Patron_c4.ToLower()] = _patron.ColumnNames.Patron_c4;
					ht[Patron_c5.ToLower()] = _patron.ColumnNames.Patron_c5;
					ht[Add_by.ToLower()] = _patron.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _patron.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _patron.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _patron.ColumnNames.Upd_dte;
					ht[User_1.ToLower()] = _patron.ColumnNames.User_1;
					ht[User_2.ToLower()] = _patron.ColumnNames.User_2;
					ht[User_3.ToLower()] = _patron.ColumnNames.User_3;
					ht[User_4.ToLower()] = _patron.ColumnNames.User_4;
					ht[User_5.ToLower()] = _patron.ColumnNames.User_5;
					ht[Id.ToLower()] = _patron.ColumnNames.Id;
					ht[Sortable1.ToLower()] = _patron.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _patron.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _patron.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _patron.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _patron.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _patron.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _patron.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _patron.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _patron.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _patron.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _patron.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _patron.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _patron.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _patron.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _patron.ColumnNames.Sortable15;
					ht[Patron_suffix.ToLower()] = _patron.ColumnNames.Patron_suffix;
					ht[File_name.ToLower()] = _patron.ColumnNames.File_name;
				}

				// Unknown names, including the s_ string-form names, return null here rather than
				// throwing.
				return (string)ht[propertyName.ToLower()];
            }	
		
            /// <summary>
            /// A separate static table from the one in ColumnNames; each class keeps its own.
            /// </summary>
            static private Hashtable ht = null; 
		 }
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string-form properties, for code that binds by name. They have no lookup
		/// method and appear in neither table above, so passing one to ToColumnName gives null.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Patron_nbr = "s_Patron_nbr";
			public const string Patron_fst = "s_Patron_fst";
			public const string Patron_lst = "s_Patron_lst";
			public const string Pat_title = "s_Pat_title";
			public const string Pat_prefix = "s_Pat_prefix";
			public const string Patron_cmp = "s_Patron_cmp";
			public const string Patron_a1 = "s_Patron_a1";
			public const string Patron_a2 = "s_Patron_a2";
			public const string Patron_a3 = "s_Patron_a3";
			public const string Patron_a4 = "s_Patron_a4";
			public const string Patron_a5 = "s_Patron_a5";
			public const string Pat_state = "s_Pat_state";
			public const string Pat_zip = "s_Pat_zip";
			public const string Patron_a1a = "s_Patron_a1a";
			public const string Patron_a2a = "s_Patron_a2a";
			public const string Patron_a3a = "s_Patron_a3a";
			public const string Patron_a4a = "s_Patron_a4a";
			public const string Patron_a5a = "s_Patron_a5a";
			public const string Pat_astate = "s_Pat_astate";
			public const string Pat_azip = "s_Pat_azip";
			public const string Date_added = "s_Date_added";
			public const string Patron_sta = "s_Patron_sta";
			public const string Patron_pho = "s_Patron_pho";
			public const string Patron_fax = "s_Patron_fax";
			public const string Patron_typ = "s_Patron_typ";
			public const string Patron_mem = "s_Patron_mem";
			public const string Patron_c1 = "s_Patron_c1";
			public const string Patron_c2 = "s_Patron_c2";
			public const string Patron_c3 = "s_Patron_c3";
			public const string Patron_c4 = "s_Patron_c4";
			public const string Patron_c5 = "s_Patron_c5";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Id = "s_Id";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable15 = "s_Sortable15";
			public const string Patron_suffix = "s_Patron_suffix";
			public const string File_name = "s_File_name";
		}
		#endregion
	}
}
