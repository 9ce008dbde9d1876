/*
 * Builds filter conditions for queries on the _cmryear entity. Each WhereClause property hands out
 * one WhereParameter per column, creates it on first use, and caches it in a matching _X_W field.
 * Creation goes through TearOff. The tear-off getters shown here each build a new WhereParameter
 * from a lower-case column name and the matching entry in _cmryear.Parameters, then add it to the
 * owning entity's Query before returning it. The cache is what stops repeated reads of one
 * property from adding more than one parameter. WhereClauseReset clears every cache field and
 * flushes the query's where parameters together, so the next read starts a fresh filter.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Class WhereClause
		public partial class WhereClause
		{
			/// <summary>
			/// Lazily creates and caches the WhereParameter for ACatBioN. The first read goes
			/// through TearOff, which also registers the new parameter with the entity's query.
			/// Later reads return the cached object. So if a caller reads ACatBioN twice in one
			/// filter, once to set a value and once to read it back, the query still holds a single
			/// ACatBioN parameter. The cache stays filled until WhereClauseReset sets the field
			/// back to null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatBioN
			{
				get
				{
					// Casting to object makes this a plain reference test against null. Any ==
					// operator the WhereParameter type might define is never invoked here.
					if((object)_ACatBioN_W == null)
					{
						// This is the only place where ACatBioN's parameter is created and added
						// to the query, and it runs once per reset cycle.
						_ACatBioN_W = TearOff.ACatBioN;
					}
					// Every read after the first returns the same instance. Values set on it
					// earlier therefore stay attached to the parameter the query already holds.
					return _ACatBioN_W;
				}
			}
			
			/// <summary>
			/// CCatPalN follows the same pattern: the first read creates the parameter and later
			/// reads reuse it. Its parameter is independent of ACatPalN's below, so filtering on
			/// both adds two separate parameters to the query.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatPalN
			{
				get
				{
					if((object)_CCatPalN_W == null)
					{
						_CCatPalN_W = TearOff.CCatPalN;
					}
					return _CCatPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ACatPalN
			{
				get
				{
					if((object)_ACatPalN_W == null)
					{
						_ACatPalN_W = TearOff.ACatPalN;
					}
					return _ACatPalN_W;
				}
			}
			
			/// <summary>
			/// CCatGeoN and ACatGeoN each own a separate cache field. Reading, setting or clearing
			/// one leaves the other untouched.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatGeoN
			{
				get
				{
					if((object)_CCatGeoN_W == null)
					{
						_CCatGeoN_W = TearOff.CCatGeoN;
					}
					return _CCatGeoN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ACatGeoN
			{
				get
				{
					if((object)_ACatGeoN_W == null)
					{
						_ACatGeoN_W = TearOff.ACatGeoN;
					}
					return _ACatGeoN_W;
				}
			}
			
			/// <summary>
			/// CBakArt begins a long run of properties with the same lazy shape. Each property must
			/// pair its own backing field with the same-named TearOff member. If two properties
			/// pointed at one field, one parameter would be handed out for two different columns.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CBakArt
			{
				get
				{
					if((object)_CBakArt_W == null)
					{
						_CBakArt_W = TearOff.CBakArt;
					}
					return _CBakArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakArt
			{
				get
				{
					if((object)_ABakArt_W == null)
					{
						_ABakArt_W = TearOff.ABakArt;
					}
					return _ABakArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakArchN
			{
				get
				{
					if((object)_CBakArchN_W == null)
					{
						_CBakArchN_W = TearOff.CBakArchN;
					}
					return _CBakArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakArchN
			{
				get
				{
					if((object)_ABakArchN_W == null)
					{
						_ABakArchN_W = TearOff.ABakArchN;
					}
					return _ABakArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakEthnN
			{
				get
				{
					if((object)_CBakEthnN_W == null)
					{
						_CBakEthnN_W = TearOff.CBakEthnN;
					}
					return _CBakEthnN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakEthnN
			{
				get
				{
					if((object)_ABakEthnN_W == null)
					{
						_ABakEthnN_W = TearOff.ABakEthnN;
					}
					return _ABakEthnN_W;
				}
			}
			
			/// <summary>
			/// The null check and the assignment are not guarded against concurrent readers. The
			/// cache assumes one thread builds a given clause at a time.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CBakHistN
			{
				get
				{
					if((object)_CBakHistN_W == null)
					{
						_CBakHistN_W = TearOff.CBakHistN;
					}
					return _CBakHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakHistN
			{
				get
				{
					if((object)_ABakHistN_W == null)
					{
						_ABakHistN_W = TearOff.ABakHistN;
					}
					return _ABakHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakArcvN
			{
				get
				{
					if((object)_CBakArcvN_W == null)
					{
						_CBakArcvN_W = TearOff.CBakArcvN;
					}
					return _CBakArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakArcvN
			{
				get
				{
					if((object)_ABakArcvN_W == null)
					{
						_ABakArcvN_W = TearOff.ABakArcvN;
					}
					return _ABakArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakArtN
			{
				get
				{
					if((object)_CBakArtN_W == null)
					{
						_CBakArtN_W = TearOff.CBakArtN;
					}
					return _CBakArtN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakArtN
			{
				get
				{
					if((object)_ABakArtN_W == null)
					{
						_ABakArtN_W = TearOff.ABakArtN;
					}
					return _ABakArtN_W;
				}
			}
			
			/// <summary>
			/// As with the other properties, CBakBioN's first read is what adds its parameter to
			/// the query. Setting a value is not needed for it to be registered.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CBakBioN
			{
				get
				{
					if((object)_CBakBioN_W == null)
					{
						_CBakBioN_W = TearOff.CBakBioN;
					}
					return _CBakBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakBioN
			{
				get
				{
					if((object)_ABakBioN_W == null)
					{
						_ABakBioN_W = TearOff.ABakBioN;
					}
					return _ABakBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakPalN
			{
				get
				{
					if((object)_CBakPalN_W == null)
					{
						_CBakPalN_W = TearOff.CBakPalN;
					}
					return _CBakPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakPalN
			{
				get
				{
					if((object)_ABakPalN_W == null)
					{
						_ABakPalN_W = TearOff.ABakPalN;
					}
					return _ABakPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CBakGeoN
			{
				get
				{
					if((object)_CBakGeoN_W == null)
					{
						_CBakGeoN_W = TearOff.CBakGeoN;
					}
					return _CBakGeoN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ABakGeoN
			{
				get
				{
					if((object)_ABakGeoN_W == null)
					{
						_ABakGeoN_W = TearOff.ABakGeoN;
					}
					return _ABakGeoN_W;
				}
			}
			
			/// <summary>
			/// TCatArt is cached the same way. Once created, it keeps its identity until a reset,
			/// even if the caller never sets anything on it.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter TCatArt
			{
				get
				{
					if((object)_TCatArt_W == null)
					{
						_TCatArt_W = TearOff.TCatArt;
					}
					return _TCatArt_W;
				}
			}
			
			/// <summary>
			/// CatArt through CatTotN carry no C or A prefix. Each is still a separate column
			/// parameter with its own cache field and its own TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CatArt
			{
				get
				{
					if((object)_CatArt_W == null)
					{
						_CatArt_W = TearOff.CatArt;
					}
					return _CatArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatArchN
			{
				get
				{
					if((object)_CatArchN_W == null)
					{
						_CatArchN_W = TearOff.CatArchN;
					}
					return _CatArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatEthnN
			{
				get
				{
					if((object)_CatEthnN_W == null)
					{
						_CatEthnN_W = TearOff.CatEthnN;
					}
					return _CatEthnN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatHistN
			{
				get
				{
					if((object)_CatHistN_W == null)
					{
						_CatHistN_W = TearOff.CatHistN;
					}
					return _CatHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatArcvN
			{
				get
				{
					if((object)_CatArcvN_W == null)
					{
						_CatArcvN_W = TearOff.CatArcvN;
					}
					return _CatArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatArtN
			{
				get
				{
					if((object)_CatArtN_W == null)
					{
						_CatArtN_W = TearOff.CatArtN;
					}
					return _CatArtN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatBioN
			{
				get
				{
					if((object)_CatBioN_W == null)
					{
						_CatBioN_W = TearOff.CatBioN;
					}
					return _CatBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatPalN
			{
				get
				{
					if((object)_CatPalN_W == null)
					{
						_CatPalN_W = TearOff.CatPalN;
					}
					return _CatPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatGeoN
			{
				get
				{
					if((object)_CatGeoN_W == null)
					{
						_CatGeoN_W = TearOff.CatGeoN;
					}
					return _CatGeoN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CatTotN
			{
				get
				{
					if((object)_CatTotN_W == null)
					{
						_CatTotN_W = TearOff.CatTotN;
					}
					return _CatTotN_W;
				}
			}
			
			/// <summary>
			/// BakArt through BakTotN repeat the lazy pattern. The first read of any one of them
			/// adds exactly one parameter for that column and nothing for its neighbours.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter BakArt
			{
				get
				{
					if((object)_BakArt_W == null)
					{
						_BakArt_W = TearOff.BakArt;
					}
					return _BakArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakArchN
			{
				get
				{
					if((object)_BakArchN_W == null)
					{
						_BakArchN_W = TearOff.BakArchN;
					}
					return _BakArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakEthnN
			{
				get
				{
					if((object)_BakEthnN_W == null)
					{
						_BakEthnN_W = TearOff.BakEthnN;
					}
					return _BakEthnN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakHistN
			{
				get
				{
					if((object)_BakHistN_W == null)
					{
						_BakHistN_W = TearOff.BakHistN;
					}
					return _BakHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakArcvN
			{
				get
				{
					if((object)_BakArcvN_W == null)
					{
						_BakArcvN_W = TearOff.BakArcvN;
					}
					return _BakArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakArtN
			{
				get
				{
					if((object)_BakArtN_W == null)
					{
						_BakArtN_W = TearOff.BakArtN;
					}
					return _BakArtN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakBioN
			{
				get
				{
					if((object)_BakBioN_W == null)
					{
						_BakBioN_W = TearOff.BakBioN;
					}
					return _BakBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakPalN
			{
				get
				{
					if((object)_BakPalN_W == null)
					{
						_BakPalN_W = TearOff.BakPalN;
					}
					return _BakPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakGeoN
			{
				get
				{
					if((object)_BakGeoN_W == null)
					{
						_BakGeoN_W = TearOff.BakGeoN;
					}
					return _BakGeoN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter BakTotN
			{
				get
				{
					if((object)_BakTotN_W == null)
					{
						_BakTotN_W = TearOff.BakTotN;
					}
					return _BakTotN_W;
				}
			}
			
			/// <summary>
			/// TotArt stands alone between the Bak group and the CAccArt pair. It is cached and
			/// registered like every other property here.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter TotArt
			{
				get
				{
					if((object)_TotArt_W == null)
					{
						_TotArt_W = TearOff.TotArt;
					}
					return _TotArt_W;
				}
			}
			
			/// <summary>
			/// CAccArt and AAccArt, and CDeArt and ADeArt below, form separate pairs. Each member
			/// caches its own parameter, so filtering on one of a pair does not bring the other
			/// into the query.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CAccArt
			{
				get
				{
					if((object)_CAccArt_W == null)
					{
						_CAccArt_W = TearOff.CAccArt;
					}
					return _CAccArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AAccArt
			{
				get
				{
					if((object)_AAccArt_W == null)
					{
						_AAccArt_W = TearOff.AAccArt;
					}
					return _AAccArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter CDeArt
			{
				get
				{
					if((object)_CDeArt_W == null)
					{
						_CDeArt_W = TearOff.CDeArt;
					}
					return _CDeArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ADeArt
			{
				get
				{
					if((object)_ADeArt_W == null)
					{
						_ADeArt_W = TearOff.ADeArt;
					}
					return _ADeArt_W;
				}
			}
			
			/// <summary>
			/// The New and Adj properties alternate through the rest of the list. Their order in
			/// this class has no effect on the query. Parameters join the query in the order their
			/// properties are first read. For example, reading NewArt before CAccArt puts NewArt's
			/// parameter first.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter NewArt
			{
				get
				{
					if((object)_NewArt_W == null)
					{
						_NewArt_W = TearOff.NewArt;
					}
					return _NewArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjArt
			{
				get
				{
					if((object)_AdjArt_W == null)
					{
						_AdjArt_W = TearOff.AdjArt;
					}
					return _AdjArt_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewArchN
			{
				get
				{
					if((object)_NewArchN_W == null)
					{
						_NewArchN_W = TearOff.NewArchN;
					}
					return _NewArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjArchN
			{
				get
				{
					if((object)_AdjArchN_W == null)
					{
						_AdjArchN_W = TearOff.AdjArchN;
					}
					return _AdjArchN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewEthnN
			{
				get
				{
					if((object)_NewEthnN_W == null)
					{
						_NewEthnN_W = TearOff.NewEthnN;
					}
					return _NewEthnN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjEthnN
			{
				get
				{
					if((object)_AdjEthnN_W == null)
					{
						_AdjEthnN_W = TearOff.AdjEthnN;
					}
					return _AdjEthnN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewHistN
			{
				get
				{
					if((object)_NewHistN_W == null)
					{
						_NewHistN_W = TearOff.NewHistN;
					}
					return _NewHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjHistN
			{
				get
				{
					if((object)_AdjHistN_W == null)
					{
						_AdjHistN_W = TearOff.AdjHistN;
					}
					return _AdjHistN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewArcvN
			{
				get
				{
					if((object)_NewArcvN_W == null)
					{
						_NewArcvN_W = TearOff.NewArcvN;
					}
					return _NewArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjArcvN
			{
				get
				{
					if((object)_AdjArcvN_W == null)
					{
						_AdjArcvN_W = TearOff.AdjArcvN;
					}
					return _AdjArcvN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewArtN
			{
				get
				{
					if((object)_NewArtN_W == null)
					{
						_NewArtN_W = TearOff.NewArtN;
					}
					return _NewArtN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjArtN
			{
				get
				{
					if((object)_AdjArtN_W == null)
					{
						_AdjArtN_W = TearOff.AdjArtN;
					}
					return _AdjArtN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewBioN
			{
				get
				{
					if((object)_NewBioN_W == null)
					{
						_NewBioN_W = TearOff.NewBioN;
					}
					return _NewBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjBioN
			{
				get
				{
					if((object)_AdjBioN_W == null)
					{
						_AdjBioN_W = TearOff.AdjBioN;
					}
					return _AdjBioN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewPalN
			{
				get
				{
					if((object)_NewPalN_W == null)
					{
						_NewPalN_W = TearOff.NewPalN;
					}
					return _NewPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjPalN
			{
				get
				{
					if((object)_AdjPalN_W == null)
					{
						_AdjPalN_W = TearOff.AdjPalN;
					}
					return _AdjPalN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter NewGeoN
			{
				get
				{
					if((object)_NewGeoN_W == null)
					{
						_NewGeoN_W = TearOff.NewGeoN;
					}
					return _NewGeoN_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AdjGeoN
			{
				get
				{
					if((object)_AdjGeoN_W == null)
					{
						_AdjGeoN_W = TearOff.AdjGeoN;
					}
					return _AdjGeoN_W;
				}
			}
			
			/// <summary>
			/// CExhibit and AExhibit are another independent pair of cached parameters.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CExhibit
			{
				get
				{
					if((object)_CExhibit_W == null)
					{
						_CExhibit_W = TearOff.CExhibit;
					}
					return _CExhibit_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter AExhibit
			{
				get
				{
					if((object)_AExhibit_W == null)
					{
						_AExhibit_W = TearOff.AExhibit;
					}
					return _AExhibit_W;
				}
			}
			
			/// <summary>
			/// Quarter is the last cached property. Like the others, it keeps returning its first
			/// parameter until WhereClauseReset runs.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Quarter
			{
				get
				{
					if((object)_Quarter_W == null)
					{
						_Quarter_W = TearOff.Quarter;
					}
					return _Quarter_W;
				}
			}
			
			/// <summary>
			/// Returns the clause to an empty state by nulling every _X_W cache field and then
			/// flushing the entity query's where parameters. Both halves are needed. Suppose
			/// Quarter was read, so parameter P1 is cached and in the query. After a reset,
			/// _Quarter_W is null and the query list is empty, so the next read of Quarter creates
			/// and adds a fresh P2. If only the query were flushed, Quarter would keep returning
			/// P1, which the query no longer holds. If only the fields were cleared, P1 would stay
			/// in the query and P2 would be added beside it.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// Id
				_Id_W = null;
				
				// Park
				_Park_W = null;
				
				// Year
				_Year_W = null;
				
				// Directory
				_Directory_W = null;
				
				// Center
				_Center_W = null;
				
				// Ccatarch
				_Ccatarch_W = null;
				
				// Acatarch
				_Acatarch_W = null;
				
				// Ccatethn
				_Ccatethn_W = null;
				
				// Acatethn
				_Acatethn_W = null;
				
				// Ccathist
				_Ccathist_W = null;
				
				// Acathist
				_Acathist_W = null;
				
				// Ccatarcv
				_Ccatarcv_W = null;
				
				// Acatarcv
				_Acatarcv_W = null;
				
				// Ccatbio
				_Ccatbio_W = null;
				
				// Acatbio
				_Acatbio_W = null;
				
				// Ccatpal
				_Ccatpal_W = null;
				
				// Acatpal
				_Acatpal_W = null;
				
				// Ccatgeo
				_Ccatgeo_W = null;
				
				// Acatgeo
				_Acatgeo_W = null;
				
				// Tcatarch
				_Tcatarch_W = null;
				
				// Tcatethn
				_Tcatethn_W = null;
				
				// Tcathist
				_Tcathist_W = null;
				
				// Tcatarcv
				_Tcatarcv_W = null;
				
				// Tcatbio
				_Tcatbio_W = null;
				
				// Tcatpal
				_Tcatpal_W = null;
				
				// Tcatgeo
				_Tcatgeo_W = null;
				
				// Tcattot
				_Tcattot_W = null;
				
				// Caccarch
				_Caccarch_W = null;
				
				// Aaccarch
				_Aaccarch_W = null;
				
				// Caccethn
				_Caccethn_W = null;
				
				// Aaccethn
				_Aaccethn_W = null;
				
				// Cacchist
				_Cacchist_W = null;
				
				// Aacchist
				_Aacchist_W = null;
				
				// Caccarcv
				_Caccarcv_W = null;
				
				// Aaccarcv
				_Aaccarcv_W = null;
				
				// Caccbio
				_Caccbio_W = null;
				
				// Aaccbio
				_Aaccbio_W = null;
				
				// Caccpal
				_Caccpal_W = null;
				
				// Aaccpal
				_Aaccpal_W = null;
				
				// Caccgeo
				_Caccgeo_W = null;
				
				// Aaccgeo
				_Aaccgeo_W = null;
				
				// Cgifts
				_Cgifts_W = null;
				
				// Agifts
				_Agifts_W = null;
				
				// Cexch
				_Cexch_W = null;
				
				// Aexch
				_Aexch_W = null;
				
				// Cpurch
				_Cpurch_W = null;
				
				// Apurch
				_Apurch_W = null;
				
				// Ccoll
				_Ccoll_W = null;
				
				// Acoll
				_Acoll_W = null;
				
				// Ctrans
				_Ctrans_W = null;
				
				// Atrans
				_Atrans_W = null;
				
				// Cincome
				_Cincome_W = null;
				
				// Aincome
				_Aincome_W = null;
				
				// Cdeexch
				_Cdeexch_W = null;
				
				// Adeexch
				_Adeexch_W = null;
				
				// Cdetrans
				_Cdetrans_W = null;
				
				// Adetrans
				_Adetrans_W = null;
				
				// Cdeloss
				_Cdeloss_W = null;
				
				// Adeloss
				_Adeloss_W = null;
				
				// Cdetheft
				_Cdetheft_W = null;
				
				// Adetheft
				_Adetheft_W = null;
				
				// Cdeloan
				_Cdeloan_W = null;
				
				// Adeloan
				_Adeloan_W = null;
				
				// Cdenagpra
				_Cdenagpra_W = null;
				
				// Adenagpra
				_Adenagpra_W = null;
				
				// Cdeothr1
				_Cdeothr1_W = null;
				
				// Cdeothr2
				_Cdeothr2_W = null;
				
				// Cdeothr3
				_Cdeothr3_W = null;
				
				// Cdeothr4
				_Cdeothr4_W = null;
				
				// Cdeothr5
				_Cdeothr5_W = null;
				
				// Adeothr1
				_Adeothr1_W = null;
				
				// Adeothr2
				_Adeothr2_W = null;
				
				// Adeothr3
				_Adeothr3_W = null;
				
				// Adeothr4
				_Adeothr4_W = null;
				
				// Adeothr5
				_Adeothr5_W = null;
				
				// Cdearch
				_Cdearch_W = null;
				
				// Adearch
				_Adearch_W = null;
				
				// Cdeethn
				_Cdeethn_W = null;
				
				// Adeethn
				_Adeethn_W = null;
				
				// Cdehist
				_Cdehist_W = null;
				
				// Adehist
				_Adehist_W = null;
				
				// Cdearcv
				_Cdearcv_W = null;
				
				// Adearcv
				_Adearcv_W = null;
				
				// Cdebio
				_Cdebio_W = null;
				
				// Adebio
				_Adebio_W = null;
				
				// Cdepal
				_Cdepal_W = null;
				
				// Adepal
				_Adepal_W = null;
				
				// Cdegeo
				_Cdegeo_W = null;
				
				// Adegeo
				_Adegeo_W = null;
				
				// Coutloans
				_Coutloans_W = null;
				
				// Aoutloans
				_Aoutloans_W = null;
				
				// Coutobj
				_Coutobj_W = null;
				
				// Aoutobj
				_Aoutobj_W = null;
				
				// Cexbobj
				_Cexbobj_W = null;
				
				// Aexbobj
				_Aexbobj_W = null;
				
				// Cresreq
				_Cresreq_W = null;
				
				// Aresreq
				_Aresreq_W = null;
				
				// Coutreq
				_Coutreq_W = null;
				
				// Aoutreq
				_Aoutreq_W = null;
				
				// Catarch
				_Catarch_W = null;
				
				// Newarch
				_Newarch_W = null;
				
				// Adjarch
				_Adjarch_W = null;
				
				// Catethn
				_Catethn_W = null;
				
				// Newethn
				_Newethn_W = null;
				
				// Adjethn
				_Adjethn_W = null;
				
				// Cathist
				_Cathist_W = null;
				
				// Newhist
				_Newhist_W = null;
				
				// Adjhist
				_Adjhist_W = null;
				
				// Catarcv
				_Catarcv_W = null;
				
				// Newarcv
				_Newarcv_W = null;
				
				// Adjarcv
				_Adjarcv_W = null;
				
				// Catbio
				_Catbio_W = null;
				
				// Newbio
				_Newbio_W = null;
				
				// Adjbio
				_Adjbio_W = null;
				
				// Catpal
				_Catpal_W = null;
				
				// Newpal
				_Newpal_W = null;
				
				// Adjpal
				_Adjpal_W = null;
				
				// Catgeo
				_Catgeo_W = null;
				
				// Newgeo
				_Newgeo_W = null;
				
				// Adjgeo
				_Adjgeo_W = null;
				
				// Cattot
				_Cattot_W = null;
				
				// Bakarch
				_Bakarch_W = null;
				
				// Cbakarch
				_Cbakarch_W = null;
				
				// Abakarch
				_Abakarch_W = null;
				
				// Bakethn
				_Bakethn_W = null;
				
				// Cbakethn
				_Cbakethn_W = null;
				
				// Abakethn
				_Abakethn_W = null;
				
				// Bakhist
				_Bakhist_W = null;
				
				// Cbakhist
				_Cbakhist_W = null;
				
				// Abakhist
				_Abakhist_W = null;
				
				// Bakarcv
				_Bakarcv_W = null;
				
				// Cbakarcv
				_Cbakarcv_W = null;
				
				// Abakarcv
				_Abakarcv_W = null;
				
				// Bakbio
				_Bakbio_W = null;
				
				// Cbakbio
				_Cbakbio_W = null;
				
				// Abakbio
				_Abakbio_W = null;
				
				// Bakpal
				_Bakpal_W = null;
				
				// Cbakpal
				_Cbakpal_W = null;
				
				// Abakpal
				_Abakpal_W = null;
				
				// Bakgeo
				_Bakgeo_W = null;
				
				// Cbakgeo
				_Cbakgeo_W = null;
				
				// Abakgeo
				_Abakgeo_W = null;
				
				// Baktot
				_Baktot_W = null;
				
				// Totarch
				_Totarch_W = null;
				
				// Totethn
				_Totethn_W = null;
				
				// Tothist
				_Tothist_W = null;
				
				// Totarcv
				_Totarcv_W = null;
				
				// Totbio
				_Totbio_W = null;
				
				// Totpal
				_Totpal_W = null;
				
				// Totgeo
				_Totgeo_W = null;
				
				// Tottotal
				_Tottotal_W = null;
				
				// Notes
				_Notes_W = null;
				
				// Comp
				_Comp_W = null;
				
				// Notes1
				_Notes1_W = null;
				
				// Notes2
				_Notes2_W = null;
				
				// Notes3
				_Notes3_W = null;
				
				// Notes4
				_Notes4_W = null;
				
				// Notes5
				_Notes5_W = null;
				
				// Notes6
				_Notes6_W = null;
				
				// Notes7
				_Notes7_W = null;
				
				// Notes8
				_Notes8_W = null;
				
				// Ccatoth
				_Ccatoth_W = null;
				
				// Acatoth
				_Acatoth_W = null;
				
				// Cbakoth
				_Cbakoth_W = null;
				
				// Abakoth
				_Abakoth_W = null;
				
				// Tcatoth
				_Tcatoth_W = null;
				
				// Catoth
				_Catoth_W = null;
				
				// Bakoth
				_Bakoth_W = null;
				
				// Tototh
				_Tototh_W = null;
				
				// Newoth
				_Newoth_W = null;
				
				// Adjoth
				_Adjoth_W = null;
				
				// CCatArt
				_CCatArt_W = null;
				
				// ACatArt
				_ACatArt_W = null;
				
				// CCatArchN
				_CCatArchN_W = null;
				
				// ACatArchN
				_ACatArchN_W = null;
				
				// CCatEthnN
				_CCatEthnN_W = null;
				
				// ACatEthnN
				_ACatEthnN_W = null;
				
				// CCatHistN
				_CCatHistN_W = null;
				
				// ACatHistN
				_ACatHistN_W = null;
				
				// CCatArcvN
				_CCatArcvN_W = null;
				
				// ACatArcvN
				_ACatArcvN_W = null;
				
				// CCatArtN
				_CCatArtN_W = null;
				
				// ACatArtN
				_ACatArtN_W = null;
				
				// CCatBioN
				_CCatBioN_W = null;
				
				// ACatBioN
				_ACatBioN_W = null;
				
				// CCatPalN
				_CCatPalN_W = null;
				
				// ACatPalN
				_ACatPalN_W = null;
				
				// CCatGeoN
				_CCatGeoN_W = null;
				
				// ACatGeoN
				_ACatGeoN_W = null;
				
				// CBakArt
				_CBakArt_W = null;
				
				// ABakArt
				_ABakArt_W = null;
				
				// CBakArchN
				_CBakArchN_W = null;
				
				// ABakArchN
				_ABakArchN_W = null;
				
				// CBakEthnN
				_CBakEthnN_W = null;
				
				// ABakEthnN
				_ABakEthnN_W = null;
				
				// CBakHistN
				_CBakHistN_W = null;
				
				// ABakHistN
				_ABakHistN_W = null;
				
				// CBakArcvN
				_CBakArcvN_W = null;
				
				// ABakArcvN
				_ABakArcvN_W = null;
				
				// CBakArtN
				_CBakArtN_W = null;
				
				// ABakArtN
				_ABakArtN_W = null;
				
				// CBakBioN
				_CBakBioN_W = null;
				
				// ABakBioN
				_ABakBioN_W = null;
				
				// CBakPalN
				_CBakPalN_W = null;
				
				// ABakPalN
				_ABakPalN_W = null;
				
				// CBakGeoN
				_CBakGeoN_W = null;
				
				// ABakGeoN
				_ABakGeoN_W = null;
				
				// TCatArt
				_TCatArt_W = null;
				
				// CatArt
				_CatArt_W = null;
				
				// CatArchN
				_CatArchN_W = null;
				
				// CatEthnN
				_CatEthnN_W = null;
				
				// CatHistN
				_CatHistN_W = null;
				
				// CatArcvN
				_CatArcvN_W = null;
				
				// CatArtN
				_CatArtN_W = null;
				
				// CatBioN
				_CatBioN_W = null;
				
				// CatPalN
				_CatPalN_W = null;
				
				// CatGeoN
				_CatGeoN_W = null;
				
				// CatTotN
				_CatTotN_W = null;
				
				// BakArt
				_BakArt_W = null;
				
				// BakArchN
				_BakArchN_W = null;
				
				// BakEthnN
				_BakEthnN_W = null;
				
				// BakHistN
				_BakHistN_W = null;
				
				// BakArcvN
				_BakArcvN_W = null;
				
				// BakArtN
				_BakArtN_W = null;
				
				// BakBioN
				_BakBioN_W = null;
				
				// BakPalN
				_BakPalN_W = null;
				
				// BakGeoN
				_BakGeoN_W = null;
				
				// BakTotN
				_BakTotN_W = null;
				
				// TotArt
				_TotArt_W = null;
				
				// CAccArt
				_CAccArt_W = null;
				
				// AAccArt
				_AAccArt_W = null;
				
				// CDeArt
				_CDeArt_W = null;
				
				// ADeArt
				_ADeArt_W = null;
				
				// NewArt
				_NewArt_W = null;
				
				// AdjArt
				_AdjArt_W = null;
				
				// NewArchN
				_NewArchN_W = null;
				
				// AdjArchN
				_AdjArchN_W = null;
				
				// NewEthnN
				_NewEthnN_W = null;
				
				// AdjEthnN
				_AdjEthnN_W = null;
				
				// NewHistN
				_NewHistN_W = null;
				
				// AdjHistN
				_AdjHistN_W = null;
				
				// NewArcvN
				_NewArcvN_W = null;
				
				// AdjArcvN
				_AdjArcvN_W = null;
				
				// NewArtN
				_NewArtN_W = null;
				
				// AdjArtN
				_AdjArtN_W = null;
				
				// NewBioN
				_NewBioN_W = null;
				
				// AdjBioN
				_AdjBioN_W = null;
				
				// NewPalN
				_NewPalN_W = null;
				
				// AdjPalN
				_AdjPalN_W = null;
				
				// NewGeoN
				_NewGeoN_W = null;
				
				// AdjGeoN
				_AdjGeoN_W = null;
				
				// CExhibit
				_CExhibit_W = null;
				
				// AExhibit
				_AExhibit_W = null;
				
				// Quarter
				_Quarter_W = null;
				
				// Done after the cache fields are cleared. It empties the where parameters
				// collected on the entity's query, so no parameter handed out before the reset is
				// used by later queries.
				_entity.Query.FlushWhereParameters();
			}
			
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Stores the owning clause. This is the tear-off's only state, so every parameter
				/// it creates is added to the query of that clause's entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				/// <summary>
				/// Unlike the WhereClause properties, each tear-off getter builds a brand-new
				/// parameter on every read and adds it to the query each time. Reading TearOff.Id
				/// twice adds two id parameters. That is why WhereClause reads the tear-off once
				/// and caches the result.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						// The first argument is the lower-case column name. The second is the
						// matching entry from the static _cmryear.Parameters set. Together they
						// tie this filter to the id column.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("id", _cmryear.Parameters.Id);
						// Registration happens here, before the caller sees the parameter.
						// Anything the caller later sets on it is already part of the query's
						// parameter list.
						_clause._entity.Query.AddWhereParameter(parm);
						// Hands the registered parameter back. The caller then fills it in
						// directly or stores it in a WhereClause cache field.
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Park
				{
					get
					{
						// Same three steps as Id, for the park column: build from the column name
						// and _cmryear.Parameters.Park, add to the query, return.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("park", _cmryear.Parameters.Park);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Year
				{
					get
					{
						// Each read of this getter adds one more year parameter. Callers going
						// through WhereClause get one per reset cycle.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("year", _cmryear.Parameters.Year);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Directory
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("directory", _cmryear.Parameters.Directory);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Center
				{
					get
					{
						// The center filter is built and registered the same way. Only the column
						// name and the Parameters entry change from getter to getter.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("center", _cmryear.Parameters.Center);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccatarch
				{
					get
					{
						// Ccatarch and Acatarch below are separate columns with separate
						// Parameters entries. Each read of either getter adds its own parameter.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccatarch", _cmryear.Parameters.Ccatarch);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acatarch
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acatarch", _cmryear.Parameters.Acatarch);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccatethn
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccatethn", _cmryear.Parameters.Ccatethn);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acatethn
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acatethn", _cmryear.Parameters.Acatethn);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccathist
				{
					get
					{
						// The ccathist getter differs from its neighbours only in the column name
						// and Parameters entry. Keeping those two in step is what ties the filter
						// to the right column.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccathist", _cmryear.Parameters.Ccathist);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acathist
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acathist", _cmryear.Parameters.Acathist);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccatarcv
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccatarcv", _cmryear.Parameters.Ccatarcv);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acatarcv
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acatarcv", _cmryear.Parameters.Acatarcv);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccatbio
				{
					get
					{
						// The ccatbio parameter reaches the query through the same entity path as
						// every other tear-off getter. Nothing here checks whether a ccatbio
						// parameter is already present.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccatbio", _cmryear.Parameters.Ccatbio);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acatbio
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acatbio", _cmryear.Parameters.Acatbio);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Ccatpal
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ccatpal", _cmryear.Parameters.Ccatpal);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Acatpal
				{
					get
					{
						// Acatpal follows the same build, register and return sequence, pairing
						// the "acatpal" column name with _cmryear.Parameters.Acatpal.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("acatpal", _cmryear.Parameters.Acatpal);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// The owning clause, set once in the constructor. Every getter reaches the query
				/// through _clause._entity, so the tear-off and its clause always share one
				/// entity's query.
				/// </summary>
				private _cmryear.WhereClause _clause;
			}
		}
		#endregion
	}
}
