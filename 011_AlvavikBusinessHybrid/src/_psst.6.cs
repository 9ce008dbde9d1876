/*
 * Builds filter conditions for queries on the _psst entity with the dOOdads WhereParameter type.
 * Each column property of WhereClause gets its condition once through TearOff and then keeps it in
 * a backing field, so repeated reads of one property work on the same condition. The
 * TearOffWhereParameter getters do the creation: every read makes a new WhereParameter from a
 * column name and the matching entry of _psst.Parameters, and adds it to the owning entity's
 * Query. WhereClauseReset nulls every cached field and flushes the Query's parameters, so earlier
 * conditions are dropped and the next property read starts a new one.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _psst : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			/// <summary>
			/// Every column property below follows this pattern. The getter goes to TearOff only
			/// while the backing field is null. The first read of Botclos creates and registers a
			/// condition, and later reads return that same instance without adding a second one,
			/// until WhereClauseReset sets the field back to null.
			/// </summary>
			public WhereParameter Botclos
			{
				get
				{
					// Null is the only marker for "not yet created". If a field were set some
					// other way, the getter would return it without the condition ever being added
					// to the Query.
					if(_Botclos_W == null)
	        		{
	        			// Going through TearOff, rather than constructing a WhereParameter here,
	        			// is what adds the condition to the entity's Query. Storing the result is
	        			// what prevents a second registration on the next read.
	        			_Botclos_W = TearOff.Botclos;
					}

					// Returns the cached instance. Changes made through one read of Botclos are
					// seen through the next read, because both reads reach one object.
					return _Botclos_W;
				}
			}

			/// <summary>
			/// Botcloswt has its own backing field. Reading it creates or reuses only its own
			/// condition and has no effect on the Botclos cache.
			/// </summary>
			public WhereParameter Botcloswt
			{
				get
				{
					if(_Botcloswt_W == null)
	        		{
	        			_Botcloswt_W = TearOff.Botcloswt;
					}

					return _Botcloswt_W;
				}
			}

			public WhereParameter Apparel
			{
				get
				{
					if(_Apparel_W == null)
	        		{
	        			_Apparel_W = TearOff.Apparel;
					}

					return _Apparel_W;
				}
			}

			public WhereParameter Apparelwt
			{
				get
				{
					if(_Apparelwt_W == null)
	        		{
	        			_Apparelwt_W = TearOff.Apparelwt;
					}

					return _Apparelwt_W;
				}
			}

			/// <summary>
			/// Same lazy pattern. Reading Perscnt and then Perswt gives two separate conditions,
			/// one per column, each registered once until a reset.
			/// </summary>
			public WhereParameter Perscnt
			{
				get
				{
					if(_Perscnt_W == null)
	        		{
	        			_Perscnt_W = TearOff.Perscnt;
					}

					return _Perscnt_W;
				}
			}

			public WhereParameter Perswt
			{
				get
				{
					if(_Perswt_W == null)
	        		{
	        			_Perswt_W = TearOff.Perswt;
					}

					return _Perswt_W;
				}
			}

			/// <summary>
			/// Only a property that is actually read is added to the Query. A column that is never
			/// touched here contributes no condition at all.
			/// </summary>
			public WhereParameter Winglassct
			{
				get
				{
					if(_Winglassct_W == null)
	        		{
	        			_Winglassct_W = TearOff.Winglassct;
					}

					return _Winglassct_W;
				}
			}

			public WhereParameter Winglasswt
			{
				get
				{
					if(_Winglasswt_W == null)
	        		{
	        			_Winglasswt_W = TearOff.Winglasswt;
					}

					return _Winglasswt_W;
				}
			}

			public WhereParameter Wrtnailct
			{
				get
				{
					if(_Wrtnailct_W == null)
	        		{
	        			_Wrtnailct_W = TearOff.Wrtnailct;
					}

					return _Wrtnailct_W;
				}
			}

			public WhereParameter Wrtnailwt
			{
				get
				{
					if(_Wrtnailwt_W == null)
	        		{
	        			_Wrtnailwt_W = TearOff.Wrtnailwt;
					}

					return _Wrtnailwt_W;
				}
			}

			public WhereParameter Cutnailct
			{
				get
				{
					if(_Cutnailct_W == null)
	        		{
	        			_Cutnailct_W = TearOff.Cutnailct;
					}

					return _Cutnailct_W;
				}
			}

			public WhereParameter Cutnailwt
			{
				get
				{
					if(_Cutnailwt_W == null)
	        		{
	        			_Cutnailwt_W = TearOff.Cutnailwt;
					}

					return _Cutnailwt_W;
				}
			}

			public WhereParameter Wirnailct
			{
				get
				{
					if(_Wirnailct_W == null)
	        		{
	        			_Wirnailct_W = TearOff.Wirnailct;
					}

					return _Wirnailct_W;
				}
			}

			public WhereParameter Wirnailwt
			{
				get
				{
					if(_Wirnailwt_W == null)
	        		{
	        			_Wirnailwt_W = TearOff.Wirnailwt;
					}

					return _Wirnailwt_W;
				}
			}

			public WhereParameter Indnailct
			{
				get
				{
					if(_Indnailct_W == null)
	        		{
	        			_Indnailct_W = TearOff.Indnailct;
					}

					return _Indnailct_W;
				}
			}

			public WhereParameter Indnailwt
			{
				get
				{
					if(_Indnailwt_W == null)
	        		{
	        			_Indnailwt_W = TearOff.Indnailwt;
					}

					return _Indnailwt_W;
				}
			}

			/// <summary>
			/// Ofastdcnt keeps the same check, fetch and return order. If a new column copied this
			/// shape but skipped the null check, every read would register another condition.
			/// </summary>
			public WhereParameter Ofastdcnt
			{
				get
				{
					if(_Ofastdcnt_W == null)
	        		{
	        			_Ofastdcnt_W = TearOff.Ofastdcnt;
					}

					return _Ofastdcnt_W;
				}
			}

			public WhereParameter Ofastdwt
			{
				get
				{
					if(_Ofastdwt_W == null)
	        		{
	        			_Ofastdwt_W = TearOff.Ofastdwt;
					}

					return _Ofastdwt_W;
				}
			}

			public WhereParameter Structct
			{
				get
				{
					if(_Structct_W == null)
	        		{
	        			_Structct_W = TearOff.Structct;
					}

					return _Structct_W;
				}
			}

			public WhereParameter Structwt
			{
				get
				{
					if(_Structwt_W == null)
	        		{
	        			_Structwt_W = TearOff.Structwt;
					}

					return _Structwt_W;
				}
			}

			/// <summary>
			/// Both Hardwcnt and Hardwwt stay null until first read. A reset clears them together
			/// with every other column.
			/// </summary>
			public WhereParameter Hardwcnt
			{
				get
				{
					if(_Hardwcnt_W == null)
	        		{
	        			_Hardwcnt_W = TearOff.Hardwcnt;
					}

					return _Hardwcnt_W;
				}
			}

			public WhereParameter Hardwwt
			{
				get
				{
					if(_Hardwwt_W == null)
	        		{
	        			_Hardwwt_W = TearOff.Hardwwt;
					}

					return _Hardwwt_W;
				}
			}

			public WhereParameter Firefuelct
			{
				get
				{
					if(_Firefuelct_W == null)
	        		{
	        			_Firefuelct_W = TearOff.Firefuelct;
					}

					return _Firefuelct_W;
				}
			}

			public WhereParameter Firefuelwt
			{
				get
				{
					if(_Firefuelwt_W == null)
	        		{
	        			_Firefuelwt_W = TearOff.Firefuelwt;
					}

					return _Firefuelwt_W;
				}
			}

			public WhereParameter Shellct
			{
				get
				{
					if(_Shellct_W == null)
	        		{
	        			_Shellct_W = TearOff.Shellct;
					}

					return _Shellct_W;
				}
			}

			public WhereParameter Shellwt
			{
				get
				{
					if(_Shellwt_W == null)
	        		{
	        			_Shellwt_W = TearOff.Shellwt;
					}

					return _Shellwt_W;
				}
			}

			public WhereParameter Bonect
			{
				get
				{
					if(_Bonect_W == null)
	        		{
	        			_Bonect_W = TearOff.Bonect;
					}

					return _Bonect_W;
				}
			}

			public WhereParameter Bonewt
			{
				get
				{
					if(_Bonewt_W == null)
	        		{
	        			_Bonewt_W = TearOff.Bonewt;
					}

					return _Bonewt_W;
				}
			}

			public WhereParameter Vegetalct
			{
				get
				{
					if(_Vegetalct_W == null)
	        		{
	        			_Vegetalct_W = TearOff.Vegetalct;
					}

					return _Vegetalct_W;
				}
			}

			public WhereParameter Vegetalwt
			{
				get
				{
					if(_Vegetalwt_W == null)
	        		{
	        			_Vegetalwt_W = TearOff.Vegetalwt;
					}

					return _Vegetalwt_W;
				}
			}

			public WhereParameter Samplect
			{
				get
				{
					if(_Samplect_W == null)
	        		{
	        			_Samplect_W = TearOff.Samplect;
					}

					return _Samplect_W;
				}
			}

			public WhereParameter Samplewt
			{
				get
				{
					if(_Samplewt_W == null)
	        		{
	        			_Samplewt_W = TearOff.Samplewt;
					}

					return _Samplewt_W;
				}
			}

			/// <summary>
			/// Mischistct behaves like the others. Its condition lives in _Mischistct_W between the
			/// first read and the next WhereClauseReset.
			/// </summary>
			public WhereParameter Mischistct
			{
				get
				{
					if(_Mischistct_W == null)
	        		{
	        			_Mischistct_W = TearOff.Mischistct;
					}

					return _Mischistct_W;
				}
			}

			public WhereParameter Mischistwt
			{
				get
				{
					if(_Mischistwt_W == null)
	        		{
	        			_Mischistwt_W = TearOff.Mischistwt;
					}

					return _Mischistwt_W;
				}
			}

			public WhereParameter Chpstnct
			{
				get
				{
					if(_Chpstnct_W == null)
	        		{
	        			_Chpstnct_W = TearOff.Chpstnct;
					}

					return _Chpstnct_W;
				}
			}

			public WhereParameter Chpstnwt
			{
				get
				{
					if(_Chpstnwt_W == null)
	        		{
	        			_Chpstnwt_W = TearOff.Chpstnwt;
					}

					return _Chpstnwt_W;
				}
			}

			public WhereParameter Pointct
			{
				get
				{
					if(_Pointct_W == null)
	        		{
	        			_Pointct_W = TearOff.Pointct;
					}

					return _Pointct_W;
				}
			}

			public WhereParameter Pointwt
			{
				get
				{
					if(_Pointwt_W == null)
	        		{
	        			_Pointwt_W = TearOff.Pointwt;
					}

					return _Pointwt_W;
				}
			}

			public WhereParameter Bifacect
			{
				get
				{
					if(_Bifacect_W == null)
	        		{
	        			_Bifacect_W = TearOff.Bifacect;
					}

					return _Bifacect_W;
				}
			}

			public WhereParameter Bifacewt
			{
				get
				{
					if(_Bifacewt_W == null)
	        		{
	        			_Bifacewt_W = TearOff.Bifacewt;
					}

					return _Bifacewt_W;
				}
			}

			public WhereParameter Unifacect
			{
				get
				{
					if(_Unifacect_W == null)
	        		{
	        			_Unifacect_W = TearOff.Unifacect;
					}

					return _Unifacect_W;
				}
			}

			public WhereParameter Unifacewt
			{
				get
				{
					if(_Unifacewt_W == null)
	        		{
	        			_Unifacewt_W = TearOff.Unifacewt;
					}

					return _Unifacewt_W;
				}
			}

			/// <summary>
			/// Corect and Corewt are independent entries. Filtering on one does not create a
			/// condition for the other.
			/// </summary>
			public WhereParameter Corect
			{
				get
				{
					if(_Corect_W == null)
	        		{
	        			_Corect_W = TearOff.Corect;
					}

					return _Corect_W;
				}
			}

			public WhereParameter Corewt
			{
				get
				{
					if(_Corewt_W == null)
	        		{
	        			_Corewt_W = TearOff.Corewt;
					}

					return _Corewt_W;
				}
			}

			public WhereParameter Shatterct
			{
				get
				{
					if(_Shatterct_W == null)
	        		{
	        			_Shatterct_W = TearOff.Shatterct;
					}

					return _Shatterct_W;
				}
			}

			public WhereParameter Shatterwt
			{
				get
				{
					if(_Shatterwt_W == null)
	        		{
	        			_Shatterwt_W = TearOff.Shatterwt;
					}

					return _Shatterwt_W;
				}
			}

			public WhereParameter Flakect
			{
				get
				{
					if(_Flakect_W == null)
	        		{
	        			_Flakect_W = TearOff.Flakect;
					}

					return _Flakect_W;
				}
			}

			public WhereParameter Flakewt
			{
				get
				{
					if(_Flakewt_W == null)
	        		{
	        			_Flakewt_W = TearOff.Flakewt;
					}

					return _Flakewt_W;
				}
			}

			public WhereParameter Firecrkct
			{
				get
				{
					if(_Firecrkct_W == null)
	        		{
	        			_Firecrkct_W = TearOff.Firecrkct;
					}

					return _Firecrkct_W;
				}
			}

			public WhereParameter Firecrkwt
			{
				get
				{
					if(_Firecrkwt_W == null)
	        		{
	        			_Firecrkwt_W = TearOff.Firecrkwt;
					}

					return _Firecrkwt_W;
				}
			}

			public WhereParameter Groundstct
			{
				get
				{
					if(_Groundstct_W == null)
	        		{
	        			_Groundstct_W = TearOff.Groundstct;
					}

					return _Groundstct_W;
				}
			}

			public WhereParameter Groundstwt
			{
				get
				{
					if(_Groundstwt_W == null)
	        		{
	        			_Groundstwt_W = TearOff.Groundstwt;
					}

					return _Groundstwt_W;
				}
			}

			/// <summary>
			/// Same pattern for Stonecnt. Its cached value survives any number of reads and is
			/// replaced only after a reset.
			/// </summary>
			public WhereParameter Stonecnt
			{
				get
				{
					if(_Stonecnt_W == null)
	        		{
	        			_Stonecnt_W = TearOff.Stonecnt;
					}

					return _Stonecnt_W;
				}
			}

			public WhereParameter Stonewt
			{
				get
				{
					if(_Stonewt_W == null)
	        		{
	        			_Stonewt_W = TearOff.Stonewt;
					}

					return _Stonewt_W;
				}
			}

			public WhereParameter Prceramct
			{
				get
				{
					if(_Prceramct_W == null)
	        		{
	        			_Prceramct_W = TearOff.Prceramct;
					}

					return _Prceramct_W;
				}
			}

			public WhereParameter Prceramwt
			{
				get
				{
					if(_Prceramwt_W == null)
	        		{
	        			_Prceramwt_W = TearOff.Prceramwt;
					}

					return _Prceramwt_W;
				}
			}

			public WhereParameter Prbonecnt
			{
				get
				{
					if(_Prbonecnt_W == null)
	        		{
	        			_Prbonecnt_W = TearOff.Prbonecnt;
					}

					return _Prbonecnt_W;
				}
			}

			public WhereParameter Prbonewt
			{
				get
				{
					if(_Prbonewt_W == null)
	        		{
	        			_Prbonewt_W = TearOff.Prbonewt;
					}

					return _Prbonewt_W;
				}
			}

			public WhereParameter Prshellct
			{
				get
				{
					if(_Prshellct_W == null)
	        		{
	        			_Prshellct_W = TearOff.Prshellct;
					}

					return _Prshellct_W;
				}
			}

			public WhereParameter Prshellwt
			{
				get
				{
					if(_Prshellwt_W == null)
	        		{
	        			_Prshellwt_W = TearOff.Prshellwt;
					}

					return _Prshellwt_W;
				}
			}

			/// <summary>
			/// Allothct is cached like every other column. Nothing in this getter derives it from,
			/// or links it to, the other columns.
			/// </summary>
			public WhereParameter Allothct
			{
				get
				{
					if(_Allothct_W == null)
	        		{
	        			_Allothct_W = TearOff.Allothct;
					}

					return _Allothct_W;
				}
			}

			public WhereParameter Allothwt
			{
				get
				{
					if(_Allothwt_W == null)
	        		{
	        			_Allothwt_W = TearOff.Allothwt;
					}

					return _Allothwt_W;
				}
			}

			/// <summary>
			/// Totartcnt and Totartwt are plain column conditions like the rest. Nothing here
			/// computes them from the per-category columns.
			/// </summary>
			public WhereParameter Totartcnt
			{
				get
				{
					if(_Totartcnt_W == null)
	        		{
	        			_Totartcnt_W = TearOff.Totartcnt;
					}

					return _Totartcnt_W;
				}
			}

			public WhereParameter Totartwt
			{
				get
				{
					if(_Totartwt_W == null)
	        		{
	        			_Totartwt_W = TearOff.Totartwt;
					}

					return _Totartwt_W;
				}
			}

			/// <summary>
			/// Id is cached the same way and is the last field WhereClauseReset clears.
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
			/// Clears all cached conditions at once. For example, after reading Botclos and
			/// Perscnt, both fields hold instances and the Query holds both conditions. After this
			/// call both fields are null and the Query's parameters are flushed, so the next read
			/// of Botclos goes through TearOff again and registers a new condition.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// Every column's backing field is nulled here, from Proven through Id. A column
				// left off this list would keep returning its old WhereParameter after a reset,
				// even though the Query that held it has been flushed.
				_Proven_W = null;
				_Prehcnt_W = null;
				_Prehwt_W = null;
				_Histcnt_W = null;
				_Histwt_W = null;
				_Unkcnt_W = null;
				_Unkwt_W = null;
				_Ceramic_W = null;
				_Ceramicwt_W = null;
				_Redware_W = null;
				_Redwarewt_W = null;
				_Tinenamel_W = null;
				_Tinenamwt_W = null;
				_Cbuffbody_W = null;
				_Cbuffbodwt_W = null;
				_Creamware_W = null;
				_Creamwt_W = null;
				_Pearlware_W = null;
				_Pearlwt_W = null;
				_Whiteware_W = null;
				_Whitewt_W = null;
				_Othearth_W = null;
				_Othearthwt_W = null;
				_Porcelcnt_W = null;
				_Porcelwt_W = null;
				_Wsgstone_W = null;
				_Wsgstonewt_W = null;
				_Dbstone_W = null;
				_Dbstonewt_W = null;
				_Othstone_W = null;
				_Othstonewt_W = null;
				_Tpipes_W = null;
				_Tpipeswt_W = null;
				_Bottlegl_W = null;
				_Bottleglwt_W = null;
				_Drvesgl_W = null;
				_Drvesglwt_W = null;
				_Indvesgl_W = null;
				_Indvesglwt_W = null;
				// These entries match the cached properties declared above, in the same order.
				// Keeping that order makes a missing column easy to spot when one is added.
				_Botclos_W = null;
				_Botcloswt_W = null;
				_Apparel_W = null;
				_Apparelwt_W = null;
				_Perscnt_W = null;
				_Perswt_W = null;
				_Winglassct_W = null;
				_Winglasswt_W = null;
				_Wrtnailct_W = null;
				_Wrtnailwt_W = null;
				_Cutnailct_W = null;
				_Cutnailwt_W = null;
				_Wirnailct_W = null;
				_Wirnailwt_W = null;
				_Indnailct_W = null;
				_Indnailwt_W = null;
				_Ofastdcnt_W = null;
				_Ofastdwt_W = null;
				_Structct_W = null;
				_Structwt_W = null;
				_Hardwcnt_W = null;
				_Hardwwt_W = null;
				_Firefuelct_W = null;
				_Firefuelwt_W = null;
				_Shellct_W = null;
				_Shellwt_W = null;
				_Bonect_W = null;
				_Bonewt_W = null;
				_Vegetalct_W = null;
				_Vegetalwt_W = null;
				_Samplect_W = null;
				_Samplewt_W = null;
				_Mischistct_W = null;
				_Mischistwt_W = null;
				_Chpstnct_W = null;
				_Chpstnwt_W = null;
				_Pointct_W = null;
				_Pointwt_W = null;
				_Bifacect_W = null;
				_Bifacewt_W = null;
				_Unifacect_W = null;
				_Unifacewt_W = null;
				_Corect_W = null;
				_Corewt_W = null;
				_Shatterct_W = null;
				_Shatterwt_W = null;
				_Flakect_W = null;
				_Flakewt_W = null;
				_Firecrkct_W = null;
				_Firecrkwt_W = null;
				_Groundstct_W = null;
				_Groundstwt_W = null;
				_Stonecnt_W = null;
				_Stonewt_W = null;
				_Prceramct_W = null;
				_Prceramwt_W = null;
				_Prbonecnt_W = null;
				_Prbonewt_W = null;
				_Prshellct_W = null;
				_Prshellwt_W = null;
				_Allothct_W = null;
				_Allothwt_W = null;
				_Totartcnt_W = null;
				_Totartwt_W = null;
				// _Id_W is cleared with the rest, so a filter on Id does not carry over into the
				// next query after a reset.
				_Id_W = null;
				// Both steps are needed. Nulling the fields alone would leave the old conditions
				// in the Query, and flushing alone would leave the properties returning instances
				// the Query no longer holds.
				_entity.Query.FlushWhereParameters();
			}
			
		    public partial class TearOffWhereParameter
			{
                /// <summary>
                /// Back-reference to the owning WhereClause. Every getter uses it to reach _entity
                /// and that entity's Query. It is set only by the constructor.
                /// </summary>
                private WhereClause _clause;
                
				/// <summary>
				/// Takes the WhereClause whose entity receives every condition this object creates.
				/// A null clause is accepted here and fails only when a getter first dereferences
				/// _clause.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
		        {
			        _clause = clause;
		        }
		        	
				/// <summary>
				/// Unlike the cached WhereClause properties, these getters keep no state. Each read
				/// builds a new WhereParameter and adds it to the Query, so reading Proven twice
				/// here registers two separate conditions for the same column.
				/// </summary>
				public WhereParameter Proven
				{
					get
					{
					    // The first argument is the column name as a string literal, and the
					    // second is that column's entry in _psst.Parameters. When a column is
					    // added or renamed, the literal must be changed by hand, because nothing
					    // ties it to the property name.
					    WhereParameter where = new WhereParameter("Proven", _psst.Parameters.Proven);
						// The condition is added before the caller receives it, so it is part of
						// the Query even if the caller never changes it.
						_clause._entity.Query.AddWhereParameter(where);						
						// The caller and the Query hold the same object, so edits made through the
						// returned reference are seen by the Query.
						return where;
					}
				}

				public WhereParameter Prehcnt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Prehcnt", _psst.Parameters.Prehcnt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Prehwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Prehwt", _psst.Parameters.Prehwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Histcnt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Histcnt", _psst.Parameters.Histcnt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Histwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Histwt", _psst.Parameters.Histwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Unkcnt
				{
					get
					{
					    // Same build, register and return sequence. The literal "Unkcnt" and
					    // _psst.Parameters.Unkcnt must name the same column.
					    WhereParameter where = new WhereParameter("Unkcnt", _psst.Parameters.Unkcnt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Unkwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Unkwt", _psst.Parameters.Unkwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				/// <summary>
				/// Ceramic is reached through WhereClause like every other column. Reading it
				/// directly here bypasses that cache and adds a fresh condition on every read.
				/// </summary>
				public WhereParameter Ceramic
				{
					get
					{
					    WhereParameter where = new WhereParameter("Ceramic", _psst.Parameters.Ceramic);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Ceramicwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Ceramicwt", _psst.Parameters.Ceramicwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Redware
				{
					get
					{
					    WhereParameter where = new WhereParameter("Redware", _psst.Parameters.Redware);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Redwarewt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Redwarewt", _psst.Parameters.Redwarewt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Tinenamel
				{
					get
					{
					    WhereParameter where = new WhereParameter("Tinenamel", _psst.Parameters.Tinenamel);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Tinenamwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Tinenamwt", _psst.Parameters.Tinenamwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Cbuffbody
				{
					get
					{
					    // Cbuffbody builds a new condition on each read. Only the WhereClause side
					    // decides whether a condition is reused.
					    WhereParameter where = new WhereParameter("Cbuffbody", _psst.Parameters.Cbuffbody);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Cbuffbodwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Cbuffbodwt", _psst.Parameters.Cbuffbodwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Creamware
				{
					get
					{
					    WhereParameter where = new WhereParameter("Creamware", _psst.Parameters.Creamware);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Creamwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Creamwt", _psst.Parameters.Creamwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Pearlware
				{
					get
					{
					    WhereParameter where = new WhereParameter("Pearlware", _psst.Parameters.Pearlware);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Pearlwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Pearlwt", _psst.Parameters.Pearlwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Whiteware
				{
					get
					{
					    WhereParameter where = new WhereParameter("Whiteware", _psst.Parameters.Whiteware);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Whitewt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Whitewt", _psst.Parameters.Whitewt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Othearth
				{
					get
					{
					    WhereParameter where = new WhereParameter("Othearth", _psst.Parameters.Othearth);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				/// <summary>
				/// Othearthwt pairs its literal name with the matching _psst.Parameters entry. A
				/// mismatch between the two would not be caught here.
				/// </summary>
				public WhereParameter Othearthwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Othearthwt", _psst.Parameters.Othearthwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Porcelcnt
				{
					get
					{
					    // Each read of Porcelcnt adds one more parameter to the Query. Those
					    // parameters stay until WhereClauseReset calls FlushWhereParameters.
					    WhereParameter where = new WhereParameter("Porcelcnt", _psst.Parameters.Porcelcnt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Porcelwt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Porcelwt", _psst.Parameters.Porcelwt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Wsgstone
				{
					get
					{
					    WhereParameter where = new WhereParameter("Wsgstone", _psst.Parameters.Wsgstone);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Wsgstonewt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Wsgstonewt", _psst.Parameters.Wsgstonewt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Dbstone
				{
					get
					{
					    WhereParameter where = new WhereParameter("Dbstone", _psst.Parameters.Dbstone);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Dbstonewt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Dbstonewt", _psst.Parameters.Dbstonewt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Othstone
				{
					get
					{
					    WhereParameter where = new WhereParameter("Othstone", _psst.Parameters.Othstone);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Othstonewt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Othstonewt", _psst.Parameters.Othstonewt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Tpipes
				{
					get
					{
					    // Same pattern. The literal "Tpipes" must match the name used by
					    // _psst.Parameters.Tpipes for the condition to refer to the intended
					    // column.
					    WhereParameter where = new WhereParameter("Tpipes", _psst.Parameters.Tpipes);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Tpipeswt
				{
					get
					{
					    WhereParameter where = new WhereParameter("Tpipeswt", _psst.Parameters.Tpipeswt);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}

				public WhereParameter Bottlegl
				{
					get
					{
					    // Bottlegl follows the same build, register and return steps as every
					    // getter in this class: a new WhereParameter each read, added to the
					    // entity's Query and returned to the caller.
					    WhereParameter where = new WhereParameter("Bottlegl", _psst.Parameters.Bottlegl);
						_clause._entity.Query.AddWhereParameter(where);						
						return where;
					}
				}
			}
		}
	}
}
