/*
 * Supplies name lookups and lazily cached filter parameters for the _psst entity.
 * StringPropertyNames is a flat set of string constants. PropertyNames.ToColumnName builds a table
 * from lower-cased property names to column names the first time it is called, then answers every
 * later call from that same table. WhereClause wraps an entity and creates a single
 * TearOffWhereParameter for itself when one is first needed. Each per-column property pulls its
 * WhereParameter from that tear-off once and hands back the cached object afterwards, so nothing
 * is built until a caller first reads it.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
 


namespace Alvavik.BusinessHybrid
{
	public abstract partial class _psst : SqlClientEntity, IBusinessEntityMappingLookups
	{

        #region String Property Names
		/// <summary>
		/// Each constant's value is its own member name with an s_ prefix, so Prehcnt holds
		/// "s_Prehcnt". Nothing here derives one from the other, so renaming a member without also
		/// changing its value leaves the two out of step.
		/// </summary>
		public class StringPropertyNames
		{
				
			/// <summary>
			/// Most entries come in pairs, a count then a weight, such as Prehcnt/Prehwt or
			/// Winglassct/Winglasswt. A new pair has to be added here, in ToColumnName and in
			/// WhereClause for all three to cover it.
			/// </summary>
			public const string Proven = "s_Proven";
			public const string Prehcnt = "s_Prehcnt";
			public const string Prehwt = "s_Prehwt";
			public const string Histcnt = "s_Histcnt";
			public const string Histwt = "s_Histwt";
			public const string Unkcnt = "s_Unkcnt";
			public const string Unkwt = "s_Unkwt";
			/// <summary>
			/// Ceramic and its weight do not use the ct/cnt suffix their neighbours use, so the
			/// suffix cannot be relied on to tell counts from weights by name alone.
			/// </summary>
			public const string Ceramic = "s_Ceramic";
			public const string Ceramicwt = "s_Ceramicwt";
			public const string Redware = "s_Redware";
			public const string Redwarewt = "s_Redwarewt";
			public const string Tinenamel = "s_Tinenamel";
			public const string Tinenamwt = "s_Tinenamwt";
			public const string Cbuffbody = "s_Cbuffbody";
			public const string Cbuffbodwt = "s_Cbuffbodwt";
			public const string Creamware = "s_Creamware";
			public const string Creamwt = "s_Creamwt";
			public const string Pearlware = "s_Pearlware";
			public const string Pearlwt = "s_Pearlwt";
			public const string Whiteware = "s_Whiteware";
			public const string Whitewt = "s_Whitewt";
			public const string Othearth = "s_Othearth";
			public const string Othearthwt = "s_Othearthwt";
			public const string Porcelcnt = "s_Porcelcnt";
			public const string Porcelwt = "s_Porcelwt";
			public const string Wsgstone = "s_Wsgstone";
			public const string Wsgstonewt = "s_Wsgstonewt";
			public const string Dbstone = "s_Dbstone";
			public const string Dbstonewt = "s_Dbstonewt";
			public const string Othstone = "s_Othstone";
			public const string Othstonewt = "s_Othstonewt";
			public const string Tpipes = "s_Tpipes";
			public const string Tpipeswt = "s_Tpipeswt";
			public const string Bottlegl = "s_Bottlegl";
			public const string Bottleglwt = "s_Bottleglwt";
			public const string Drvesgl = "s_Drvesgl";
			public const string Drvesglwt = "s_Drvesglwt";
			public const string Indvesgl = "s_Indvesgl";
			public const string Indvesglwt = "s_Indvesglwt";
			public const string Botclos = "s_Botclos";
			public const string Botcloswt = "s_Botcloswt";
			public const string Apparel = "s_Apparel";
			public const string Apparelwt = "s_Apparelwt";
			public const string Perscnt = "s_Perscnt";
			public const string Perswt = "s_Perswt";
			public const string Winglassct = "s_Winglassct";
			public const string Winglasswt = "s_Winglasswt";
			/// <summary>
			/// The nail entries repeat the count/weight pattern once per nail type, each pair kept
			/// together so both names sit side by side.
			/// </summary>
			public const string Wrtnailct = "s_Wrtnailct";
			public const string Wrtnailwt = "s_Wrtnailwt";
			public const string Cutnailct = "s_Cutnailct";
			public const string Cutnailwt = "s_Cutnailwt";
			public const string Wirnailct = "s_Wirnailct";
			public const string Wirnailwt = "s_Wirnailwt";
			public const string Indnailct = "s_Indnailct";
			public const string Indnailwt = "s_Indnailwt";
			public const string Ofastdcnt = "s_Ofastdcnt";
			public const string Ofastdwt = "s_Ofastdwt";
			public const string Structct = "s_Structct";
			public const string Structwt = "s_Structwt";
			public const string Hardwcnt = "s_Hardwcnt";
			public const string Hardwwt = "s_Hardwwt";
			public const string Firefuelct = "s_Firefuelct";
			public const string Firefuelwt = "s_Firefuelwt";
			public const string Shellct = "s_Shellct";
			public const string Shellwt = "s_Shellwt";
			public const string Bonect = "s_Bonect";
			public const string Bonewt = "s_Bonewt";
			public const string Vegetalct = "s_Vegetalct";
			public const string Vegetalwt = "s_Vegetalwt";
			public const string Samplect = "s_Samplect";
			public const string Samplewt = "s_Samplewt";
			public const string Mischistct = "s_Mischistct";
			public const string Mischistwt = "s_Mischistwt";
			public const string Chpstnct = "s_Chpstnct";
			public const string Chpstnwt = "s_Chpstnwt";
			public const string Pointct = "s_Pointct";
			public const string Pointwt = "s_Pointwt";
			public const string Bifacect = "s_Bifacect";
			public const string Bifacewt = "s_Bifacewt";
			public const string Unifacect = "s_Unifacect";
			public const string Unifacewt = "s_Unifacewt";
			public const string Corect = "s_Corect";
			public const string Corewt = "s_Corewt";
			public const string Shatterct = "s_Shatterct";
			public const string Shatterwt = "s_Shatterwt";
			public const string Flakect = "s_Flakect";
			public const string Flakewt = "s_Flakewt";
			public const string Firecrkct = "s_Firecrkct";
			public const string Firecrkwt = "s_Firecrkwt";
			public const string Groundstct = "s_Groundstct";
			public const string Groundstwt = "s_Groundstwt";
			public const string Stonecnt = "s_Stonecnt";
			public const string Stonewt = "s_Stonewt";
			public const string Prceramct = "s_Prceramct";
			public const string Prceramwt = "s_Prceramwt";
			public const string Prbonecnt = "s_Prbonecnt";
			public const string Prbonewt = "s_Prbonewt";
			public const string Prshellct = "s_Prshellct";
			public const string Prshellwt = "s_Prshellwt";
			public const string Allothct = "s_Allothct";
			public const string Allothwt = "s_Allothwt";
			public const string Totartcnt = "s_Totartcnt";
			public const string Totartwt = "s_Totartwt";
			/// <summary>
			/// Id also follows the s_ rule here and gives "s_Id", whereas ToColumnName maps Id to
			/// the literal "id" rather than to the Id constant's value.
			/// </summary>
			public const string Id = "s_Id";
		}
		#endregion
        
		#region Property Names
		public partial class PropertyNames
		{
			/// <summary>
			/// Turns a property name into its column name by a table lookup that ignores case. For
			/// example, "PREHCNT", "prehcnt" and "Prehcnt" all lower-case to the same key and so
			/// return the same stored Prehcnt value.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
			
				// The table is built only while ht is still null, so the assignments below run on
				// the first call and every later call goes straight to the lookup. If ht were set
				// back to null, the next call would rebuild it from scratch.
				if(ht == null)
				{
					// A Hashtable with its default comparer. Case-insensitivity comes only from
					// lower-casing both the keys and the argument, not from the table itself.
					ht = new Hashtable();
				
					// Keys are the lower-cased form of each property name and values keep the
					// original casing, so input may use any casing but the returned column name is
					// exact. If two names lower-cased to the same key, the later assignment would
					// overwrite the earlier one.
					ht[Proven.ToLower()] = Proven;
					ht[Prehcnt.ToLower()] = Prehcnt;
					ht[Prehwt.ToLower()] = Prehwt;
					ht[Histcnt.ToLower()] = Histcnt;
					ht[Histwt.ToLower()] = Histwt;
					ht[Unkcnt.ToLower()] = Unkcnt;
					ht[Unkwt.ToLower()] = Unkwt;
					ht[Ceramic.ToLower()] = Ceramic;
					ht[Ceramicwt.ToLower()] = Ceramicwt;
					ht[Redware.ToLower()] = Redware;
					ht[Redwarewt.ToLower()] = Redwarewt;
					ht[Tinenamel.ToLower()] = Tinenamel;
					ht[Tinenamwt.ToLower()] = Tinenamwt;
					ht[Cbuffbody.ToLower()] = Cbuffbody;
					ht[Cbuffbodwt.ToLower()] = Cbuffbodwt;
					ht[Creamware.ToLower()] = Creamware;
					ht[Creamwt.ToLower()] = Creamwt;
					ht[Pearlware.ToLower()] = Pearlware;
					ht[Pearlwt.ToLower()] = Pearlwt;
					ht[Whiteware.ToLower()] = Whiteware;
					ht[Whitewt.ToLower()] = Whitewt;
					ht[Othearth.ToLower()] = Othearth;
					ht[Othearthwt.ToLower()] = Othearthwt;
					ht[Porcelcnt.ToLower()] = Porcelcnt;
					ht[Porcelwt.ToLower()] = Porcelwt;
					ht[Wsgstone.ToLower()] = Wsgstone;
					ht[Wsgstonewt.ToLower()] = Wsgstonewt;
					ht[Dbstone.ToLower()] = Dbstone;
					ht[Dbstonewt.ToLower()] = Dbstonewt;
					ht[Othstone.ToLower()] = Othstone;
					ht[Othstonewt.ToLower()] = Othstonewt;
					ht[Tpipes.ToLower()] = Tpipes;
					ht[Tpipeswt.ToLower()] = Tpipeswt;
					ht[Bottlegl.ToLower()] = Bottlegl;
					ht[Bottleglwt.ToLower()] = Bottleglwt;
					ht[Drvesgl.ToLower()] = Drvesgl;
					ht[Drvesglwt.ToLower()] = Drvesglwt;
					ht[Indvesgl.ToLower()] = Indvesgl;
					ht[Indvesglwt.ToLower()] = Indvesglwt;
					ht[Botclos.ToLower()] = Botclos;
					ht[Botcloswt.ToLower()] = Botcloswt;
					ht[Apparel.ToLower()] = Apparel;
					ht[Apparelwt.ToLower()] = Apparelwt;
					ht[Perscnt.ToLower()] = Perscnt;
					ht[Perswt.ToLower()] = Perswt;
					ht[Winglassct.ToLower()] = Winglassct;
					ht[Winglasswt.ToLower()] = Winglasswt;
					// Each nail count and weight gets its own key; dropping either line would
					// leave that one name unresolvable while its partner still maps.
					ht[Wrtnailct.ToLower()] = Wrtnailct;
					ht[Wrtnailwt.ToLower()] = Wrtnailwt;
					ht[Cutnailct.ToLower()] = Cutnailct;
					ht[Cutnailwt.ToLower()] = Cutnailwt;
					ht[Wirnailct.ToLower()] = Wirnailct;
					ht[Wirnailwt.ToLower()] = Wirnailwt;
					ht[Indnailct.ToLower()] = Indnailct;
					ht[Indnailwt.ToLower()] = Indnailwt;
					ht[Ofastdcnt.ToLower()] = Ofastdcnt;
					ht[Ofastdwt.ToLower()] = Ofastdwt;
					ht[Structct.ToLower()] = Structct;
					ht[Structwt.ToLower()] = Structwt;
					ht[Hardwcnt.ToLower()] = Hardwcnt;
					ht[Hardwwt.ToLower()] = Hardwwt;
					ht[Firefuelct.ToLower()] = Firefuelct;
					ht[Firefuelwt.ToLower()] = Firefuelwt;
					ht[Shellct.ToLower()] = Shellct;
					ht[Shellwt.ToLower()] = Shellwt;
					ht[Bonect.ToLower()] = Bonect;
					ht[Bonewt.ToLower()] = Bonewt;
					ht[Vegetalct.ToLower()] = Vegetalct;
					ht[Vegetalwt.ToLower()] = Vegetalwt;
					ht[Samplect.ToLower()] = Samplect;
					ht[Samplewt.ToLower()] = Samplewt;
					ht[Mischistct.ToLower()] = Mischistct;
					ht[Mischistwt.ToLower()] = Mischistwt;
					ht[Chpstnct.ToLower()] = Chpstnct;
					ht[Chpstnwt.ToLower()] = Chpstnwt;
					ht[Pointct.ToLower()] = Pointct;
					ht[Pointwt.ToLower()] = Pointwt;
					ht[Bifacect.ToLower()] = Bifacect;
					ht[Bifacewt.ToLower()] = Bifacewt;
					ht[Unifacect.ToLower()] = Unifacect;
					ht[Unifacewt.ToLower()] = Unifacewt;
					ht[Corect.ToLower()] = Corect;
					ht[Corewt.ToLower()] = Corewt;
					ht[Shatterct.ToLower()] = Shatterct;
					ht[Shatterwt.ToLower()] = Shatterwt;
					ht[Flakect.ToLower()] = Flakect;
					ht[Flakewt.ToLower()] = Flakewt;
					ht[Firecrkct.ToLower()] = Firecrkct;
					ht[Firecrkwt.ToLower()] = Firecrkwt;
					ht[Groundstct.ToLower()] = Groundstct;
					ht[Groundstwt.ToLower()] = Groundstwt;
					ht[Stonecnt.ToLower()] = Stonecnt;
					ht[Stonewt.ToLower()] = Stonewt;
					ht[Prceramct.ToLower()] = Prceramct;
					ht[Prceramwt.ToLower()] = Prceramwt;
					ht[Prbonecnt.ToLower()] = Prbonecnt;
					ht[Prbonewt.ToLower()] = Prbonewt;
					ht[Prshellct.ToLower()] = Prshellct;
					ht[Prshellwt.ToLower()] = Prshellwt;
					ht[Allothct.ToLower()] = Allothct;
					ht[Allothwt.ToLower()] = Allothwt;
					// The total count and weight are looked up exactly like every other column; no
					// entry here is computed from others.
					ht[Totartcnt.ToLower()] = Totartcnt;
					ht[Totartwt.ToLower()] = Totartwt;
					// Unlike every other entry, the value here is the lower-case literal "id"
					// rather than the constant itself, so ToColumnName("ID") returns "id" whatever
					// the Id constant holds.
					ht[Id.ToLower()] = "id";

				}
				
				// The argument is lower-cased the same way as the keys. An unmatched name yields
				// null, because the Hashtable indexer returns null for a missing key and casting
				// null to string succeeds, so callers must check for null before using the result
				// as a column. A null argument throws NullReferenceException at ToLower.
				return (string)ht[propertyName.ToLower()];
			}
			
		}
		#endregion

		#region WhereParameter TearOff's
		public partial class WhereClause
		{
			/// <summary>
			/// Only stores the entity the clause belongs to, so the tear-off and every column
			/// parameter stay null until first read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the TearOffWhereParameter on first access, passing this clause, and caches
			/// it in _tearOff. Every column property below goes through here, so all of them share
			/// one tear-off per WhereClause instance.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get 
				{ 
					// Null only before the first read; nothing here resets it, so the first
					// tear-off lives as long as the clause.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
				
					return _tearOff; 
				}
			}

		
		    #region Where Parameter TearOff's
            /// <summary>
            /// Backing slot for the Proven parameter; it starts null so no WhereParameter exists
            /// until a caller asks for it.
            /// </summary>
            private MyGeneration.dOOdads.WhereParameter _Proven_W = null;
            /// <summary>
            /// Returns the Proven WhereParameter, fetching it from TearOff on the first read and
            /// returning that same object on every later read. Because the same reference comes
            /// back each time, changes made through one read are visible through the next.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Proven 
			{
				get
				{
					// On a new clause, reading Proven and then Prehcnt creates the tear-off during
					// the Proven read and reuses it for Prehcnt, so only one tear-off is ever
					// made.
					if(_Proven_W == null)
					{
						_Proven_W = TearOff.Proven;
					}
					
					return _Proven_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Prehcnt_W = null;
            public MyGeneration.dOOdads.WhereParameter Prehcnt 
			{
				get
				{
					if(_Prehcnt_W == null)
					{
						_Prehcnt_W = TearOff.Prehcnt;
					}
					
					return _Prehcnt_W;
				}
			}

			/// <summary>
			/// Same fetch-once pattern as Proven, applied to the Prehwt column.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Prehwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Prehwt 
			{
				get
				{
					if(_Prehwt_W == null)
					{
						_Prehwt_W = TearOff.Prehwt;
					}
					
					return _Prehwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Histcnt_W = null;
            public MyGeneration.dOOdads.WhereParameter Histcnt 
			{
				get
				{
					if(_Histcnt_W == null)
					{
						_Histcnt_W = TearOff.Histcnt;
					}
					
					return _Histcnt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Histwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Histwt 
			{
				get
				{
					if(_Histwt_W == null)
					{
						_Histwt_W = TearOff.Histwt;
					}
					
					return _Histwt_W;
				}
			}

			/// <summary>
			/// Each property caches on its own. Reading Unkcnt fills only _Unkcnt_W and leaves
			/// _Unkwt_W and every other slot null.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Unkcnt_W = null;
            public MyGeneration.dOOdads.WhereParameter Unkcnt 
			{
				get
				{
					if(_Unkcnt_W == null)
					{
						_Unkcnt_W = TearOff.Unkcnt;
					}
					
					return _Unkcnt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Unkwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Unkwt 
			{
				get
				{
					if(_Unkwt_W == null)
					{
						_Unkwt_W = TearOff.Unkwt;
					}
					
					return _Unkwt_W;
				}
			}

			/// <summary>
			/// Ceramic uses the column name itself as the TearOff member, so a rename means
			/// changing the field, this property and the TearOff member together.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Ceramic_W = null;
            public MyGeneration.dOOdads.WhereParameter Ceramic 
			{
				get
				{
					if(_Ceramic_W == null)
					{
						_Ceramic_W = TearOff.Ceramic;
					}
					
					return _Ceramic_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Ceramicwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Ceramicwt 
			{
				get
				{
					if(_Ceramicwt_W == null)
					{
						_Ceramicwt_W = TearOff.Ceramicwt;
					}
					
					return _Ceramicwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Redware_W = null;
            public MyGeneration.dOOdads.WhereParameter Redware 
			{
				get
				{
					if(_Redware_W == null)
					{
						_Redware_W = TearOff.Redware;
					}
					
					return _Redware_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Redwarewt_W = null;
            public MyGeneration.dOOdads.WhereParameter Redwarewt 
			{
				get
				{
					if(_Redwarewt_W == null)
					{
						_Redwarewt_W = TearOff.Redwarewt;
					}
					
					return _Redwarewt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Tinenamel_W = null;
            public MyGeneration.dOOdads.WhereParameter Tinenamel 
			{
				get
				{
					if(_Tinenamel_W == null)
					{
						_Tinenamel_W = TearOff.Tinenamel;
					}
					
					return _Tinenamel_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Tinenamwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Tinenamwt 
			{
				get
				{
					if(_Tinenamwt_W == null)
					{
						_Tinenamwt_W = TearOff.Tinenamwt;
					}
					
					return _Tinenamwt_W;
				}
			}

			/// <summary>
			/// The Cbuffbody getter asks TearOff for its parameter only while the slot is null.
			/// Once filled, later reads never touch TearOff again for this column.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Cbuffbody_W = null;
            public MyGeneration.dOOdads.WhereParameter Cbuffbody 
			{
				get
				{
					if(_Cbuffbody_W == null)
					{
						_Cbuffbody_W = TearOff.Cbuffbody;
					}
					
					return _Cbuffbody_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Cbuffbodwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Cbuffbodwt 
			{
				get
				{
					if(_Cbuffbodwt_W == null)
					{
						_Cbuffbodwt_W = TearOff.Cbuffbodwt;
					}
					
					return _Cbuffbodwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Creamware_W = null;
            public MyGeneration.dOOdads.WhereParameter Creamware 
			{
				get
				{
					if(_Creamware_W == null)
					{
						_Creamware_W = TearOff.Creamware;
					}
					
					return _Creamware_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Creamwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Creamwt 
			{
				get
				{
					if(_Creamwt_W == null)
					{
						_Creamwt_W = TearOff.Creamwt;
					}
					
					return _Creamwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Pearlware_W = null;
            public MyGeneration.dOOdads.WhereParameter Pearlware 
			{
				get
				{
					if(_Pearlware_W == null)
					{
						_Pearlware_W = TearOff.Pearlware;
					}
					
					return _Pearlware_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Pearlwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Pearlwt 
			{
				get
				{
					if(_Pearlwt_W == null)
					{
						_Pearlwt_W = TearOff.Pearlwt;
					}
					
					return _Pearlwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Whiteware_W = null;
            public MyGeneration.dOOdads.WhereParameter Whiteware 
			{
				get
				{
					if(_Whiteware_W == null)
					{
						_Whiteware_W = TearOff.Whiteware;
					}
					
					return _Whiteware_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Whitewt_W = null;
            public MyGeneration.dOOdads.WhereParameter Whitewt 
			{
				get
				{
					if(_Whitewt_W == null)
					{
						_Whitewt_W = TearOff.Whitewt;
					}
					
					return _Whitewt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Othearth_W = null;
            public MyGeneration.dOOdads.WhereParameter Othearth 
			{
				get
				{
					if(_Othearth_W == null)
					{
						_Othearth_W = TearOff.Othearth;
					}
					
					return _Othearth_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Othearthwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Othearthwt 
			{
				get
				{
					if(_Othearthwt_W == null)
					{
						_Othearthwt_W = TearOff.Othearthwt;
					}
					
					return _Othearthwt_W;
				}
			}

			/// <summary>
			/// Only this WhereClause holds the cached object. A second WhereClause over the same
			/// entity makes its own tear-off and so its own parameter objects.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Porcelcnt_W = null;
            public MyGeneration.dOOdads.WhereParameter Porcelcnt 
			{
				get
				{
					if(_Porcelcnt_W == null)
					{
						_Porcelcnt_W = TearOff.Porcelcnt;
					}
					
					return _Porcelcnt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Porcelwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Porcelwt 
			{
				get
				{
					if(_Porcelwt_W == null)
					{
						_Porcelwt_W = TearOff.Porcelwt;
					}
					
					return _Porcelwt_W;
				}
			}

			/// <summary>
			/// The Wsgstone count and its weight below have separate slots, so filtering on one
			/// does not create the other.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Wsgstone_W = null;
            public MyGeneration.dOOdads.WhereParameter Wsgstone 
			{
				get
				{
					if(_Wsgstone_W == null)
					{
						_Wsgstone_W = TearOff.Wsgstone;
					}
					
					return _Wsgstone_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Wsgstonewt_W = null;
            public MyGeneration.dOOdads.WhereParameter Wsgstonewt 
			{
				get
				{
					if(_Wsgstonewt_W == null)
					{
						_Wsgstonewt_W = TearOff.Wsgstonewt;
					}
					
					return _Wsgstonewt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Dbstone_W = null;
            public MyGeneration.dOOdads.WhereParameter Dbstone 
			{
				get
				{
					if(_Dbstone_W == null)
					{
						_Dbstone_W = TearOff.Dbstone;
					}
					
					return _Dbstone_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Dbstonewt_W = null;
            public MyGeneration.dOOdads.WhereParameter Dbstonewt 
			{
				get
				{
					if(_Dbstonewt_W == null)
					{
						_Dbstonewt_W = TearOff.Dbstonewt;
					}
					
					return _Dbstonewt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Othstone_W = null;
            public MyGeneration.dOOdads.WhereParameter Othstone 
			{
				get
				{
					if(_Othstone_W == null)
					{
						_Othstone_W = TearOff.Othstone;
					}
					
					return _Othstone_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Othstonewt_W = null;
            public MyGeneration.dOOdads.WhereParameter Othstonewt 
			{
				get
				{
					if(_Othstonewt_W == null)
					{
						_Othstonewt_W = TearOff.Othstonewt;
					}
					
					return _Othstonewt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Tpipes_W = null;
            public MyGeneration.dOOdads.WhereParameter Tpipes 
			{
				get
				{
					if(_Tpipes_W == null)
					{
						_Tpipes_W = TearOff.Tpipes;
					}
					
					return _Tpipes_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Tpipeswt_W = null;
            public MyGeneration.dOOdads.WhereParameter Tpipeswt 
			{
				get
				{
					if(_Tpipeswt_W == null)
					{
						_Tpipeswt_W = TearOff.Tpipeswt;
					}
					
					return _Tpipeswt_W;
				}
			}

			/// <summary>
			/// Bottlegl follows the same lazy pattern. Its first read also creates the shared
			/// tear-off if no earlier column property of this clause has been read yet.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Bottlegl_W = null;
            public MyGeneration.dOOdads.WhereParameter Bottlegl 
			{
				get
				{
					if(_Bottlegl_W == null)
					{
						_Bottlegl_W = TearOff.Bottlegl;
					}
					
					return _Bottlegl_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Bottleglwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Bottleglwt 
			{
				get
				{
					if(_Bottleglwt_W == null)
					{
						_Bottleglwt_W = TearOff.Bottleglwt;
					}
					
					return _Bottleglwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Drvesgl_W = null;
            public MyGeneration.dOOdads.WhereParameter Drvesgl 
			{
				get
				{
					if(_Drvesgl_W == null)
					{
						_Drvesgl_W = TearOff.Drvesgl;
					}
					
					return _Drvesgl_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Drvesglwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Drvesglwt 
			{
				get
				{
					if(_Drvesglwt_W == null)
					{
						_Drvesglwt_W = TearOff.Drvesglwt;
					}
					
					return _Drvesglwt_W;
				}
			}

			private MyGeneration.dOOdads.WhereParameter _Indvesgl_W = null;
            public MyGeneration.dOOdads.WhereParameter Indvesgl 
			{
				get
				{
					if(_Indvesgl_W == null)
					{
						_Indvesgl_W = TearOff.Indvesgl;
					}
					
					return _Indvesgl_W;
				}
			}

			/// <summary>
			/// The Indvesglwt slot stays null until this getter runs, exactly like the slots above
			/// it.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Indvesglwt_W = null;
            public MyGeneration.dOOdads.WhereParameter Indvesglwt 
			{
				get
				{
					if(_Indvesglwt_W == null)
					{
						_Indvesglwt_W = TearOff.Indvesglwt;
					}
					
					return _Indvesglwt_W;
				}
			}

			/// <summary>
			/// Slots for Botclos through Totartwt and Id, each declared null and named _Column_W
			/// like the slots above.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Botclos_W = null;
			private MyGeneration.dOOdads.WhereParameter _Botcloswt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Apparel_W = null;
			private MyGeneration.dOOdads.WhereParameter _Apparelwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Perscnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Perswt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Winglassct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Winglasswt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Wrtnailct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Wrtnailwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cutnailct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cutnailwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Wirnailct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Wirnailwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Indnailct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Indnailwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Ofastdcnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Ofastdwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Structct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Structwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Hardwcnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Hardwwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Firefuelct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Firefuelwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Shellct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Shellwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Bonect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Bonewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Vegetalct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Vegetalwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Samplect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Samplewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mischistct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mischistwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Chpstnct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Chpstnwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pointct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pointwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Bifacect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Bifacewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Unifacect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Unifacewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Corect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Corewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Shatterct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Shatterwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Flakect_W = null;
			private MyGeneration.dOOdads.WhereParameter _Flakewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Firecrkct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Firecrkwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Groundstct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Groundstwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Stonecnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Stonewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prceramct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prceramwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prbonecnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prbonewt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prshellct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Prshellwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Allothct_W = null;
			private MyGeneration.dOOdads.WhereParameter _Allothwt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Totartcnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Totartwt_W = null;
			/// <summary>
			/// _Id_W is named after the property Id, not the "id" string that ToColumnName returns
			/// for it.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
        #endregion

			
		    /// <summary>
		    /// The entity passed to the constructor, held through the dOOdads BusinessEntity base
		    /// type.
		    /// </summary>
		    private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Left null by the constructor and filled by the TearOff getter on first use, after
			/// which every column property of this clause shares it.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	}
}
