/*
 * Gives the nested WhereClause of the _cmryear entity one MyGeneration.dOOdads.WhereParameter
 * property per column. Each property is built lazily from the member of the same name on TearOff
 * and kept in its own _W field. The first read copies TearOff's member into that field. Later
 * reads return the stored reference without touching TearOff again. Repeated reads therefore hand
 * back one shared object, so a caller can fetch a parameter, change it, read it again through the
 * same WhereClause and see its own changes. No property reads another, so they can be used in any
 * order and in any number.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
	
		public partial class WhereClause
		{
			#region TearOff's
			/// <summary>
			/// Lazy getter that every property in this region repeats. On the first read _Cincome_W
			/// is null, so TearOff.Cincome is stored and returned. Every later read returns that
			/// stored reference. As long as TearOff yields a non-null value, it is read once per
			/// WhereClause instance for this property.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cincome
            {
                get
                {
                    // A null field is the only sign that the parameter has not been fetched yet.
                    // If TearOff.Cincome itself returns null, nothing is cached and the next read
                    // asks TearOff again.
                    if(_Cincome_W == null)
                    {
                        // The field is assigned before the return, so repeated reads hand back one
                        // shared object rather than whatever TearOff yields on each call.
                        _Cincome_W = TearOff.Cincome;
                    }
					// The getter returns the field rather than TearOff.Cincome, so this caller and
					// every later reader get the same instance.
					return _Cincome_W;
                }
            }
			
			/// <summary>
			/// Same caching as Cincome, kept in its own field _Aincome_W, so reading one property
			/// never fills or resets another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aincome
            {
                get
                {
                    // Example: first read, _Aincome_W is null, so TearOff.Aincome is stored.
                    // Second read, the field is non-null, the branch is skipped and the stored
                    // object comes back.
                    if(_Aincome_W == null)
                    {
                        _Aincome_W = TearOff.Aincome;
                    }
					return _Aincome_W;
                }
            }
			
			/// <summary>
			/// Cdeexch caches TearOff.Cdeexch in _Cdeexch_W on first use and returns that reference
			/// from then on.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeexch
            {
                get
                {
                    if(_Cdeexch_W == null)
                    {
                        // This assignment runs at most once while TearOff.Cdeexch returns
                        // non-null; after that the field short-circuits the check above.
                        _Cdeexch_W = TearOff.Cdeexch;
                    }
					return _Cdeexch_W;
                }
            }
			
			/// <summary>
			/// Adeexch follows the same pattern, independent of Cdeexch; each has its own backing
			/// field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeexch
            {
                get
                {
                    if(_Adeexch_W == null)
                    {
                        _Adeexch_W = TearOff.Adeexch;
                    }
					return _Adeexch_W;
                }
            }
			
			/// <summary>
			/// Cdetrans reads TearOff.Cdetrans only while _Cdetrans_W is still null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdetrans
            {
                get
                {
                    if(_Cdetrans_W == null)
                    {
                        _Cdetrans_W = TearOff.Cdetrans;
                    }
					// Any change a caller makes to the returned parameter persists, because this
					// same object is returned on the next read.
					return _Cdetrans_W;
                }
            }
			
			/// <summary>
			/// Adetrans keeps its own cached copy in _Adetrans_W; reading Cdetrans first has no
			/// effect on it.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adetrans
            {
                get
                {
                    if(_Adetrans_W == null)
                    {
                        _Adetrans_W = TearOff.Adetrans;
                    }
					return _Adetrans_W;
                }
            }
			
			/// <summary>
			/// Cdeloss works the same way: fetched from TearOff on first access, then served from
			/// _Cdeloss_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeloss
            {
                get
                {
                    // If the field is already set, TearOff.Cdeloss is not read again, even if
                    // TearOff would now return a different object.
                    if(_Cdeloss_W == null)
                    {
                        _Cdeloss_W = TearOff.Cdeloss;
                    }
					return _Cdeloss_W;
                }
            }
			
			/// <summary>
			/// Adeloss mirrors Cdeloss with the backing field _Adeloss_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeloss
            {
                get
                {
                    if(_Adeloss_W == null)
                    {
                        _Adeloss_W = TearOff.Adeloss;
                    }
					return _Adeloss_W;
                }
            }
			
			/// <summary>
			/// Cdetheft caches the parameter from TearOff.Cdetheft in _Cdetheft_W on the first
			/// read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdetheft
            {
                get
                {
                    if(_Cdetheft_W == null)
                    {
                        _Cdetheft_W = TearOff.Cdetheft;
                    }
					return _Cdetheft_W;
                }
            }
			
			/// <summary>
			/// Adetheft uses _Adetheft_W; the null check is the only guard, and there is no reset
			/// path in this region.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adetheft
            {
                get
                {
                    if(_Adetheft_W == null)
                    {
                        _Adetheft_W = TearOff.Adetheft;
                    }
					return _Adetheft_W;
                }
            }
			
			/// <summary>
			/// Cdeloan fetches TearOff.Cdeloan once and reuses it on every later read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeloan
            {
                get
                {
                    if(_Cdeloan_W == null)
                    {
                        _Cdeloan_W = TearOff.Cdeloan;
                    }
					return _Cdeloan_W;
                }
            }
			
			/// <summary>
			/// Adeloan is the paired property with its own field _Adeloan_W and the same lazy
			/// fetch.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeloan
            {
                get
                {
                    if(_Adeloan_W == null)
                    {
                        _Adeloan_W = TearOff.Adeloan;
                    }
					return _Adeloan_W;
                }
            }
			
			/// <summary>
			/// Cdenagpra returns the cached _Cdenagpra_W, filling it from TearOff on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdenagpra
            {
                get
                {
                    if(_Cdenagpra_W == null)
                    {
                        // Assignment happens only inside the null branch, so a non-null field is
                        // never overwritten by this getter.
                        _Cdenagpra_W = TearOff.Cdenagpra;
                    }
					return _Cdenagpra_W;
                }
            }
			
			/// <summary>
			/// Adenagpra follows the same one-time fetch into _Adenagpra_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adenagpra
            {
                get
                {
                    if(_Adenagpra_W == null)
                    {
                        _Adenagpra_W = TearOff.Adenagpra;
                    }
					return _Adenagpra_W;
                }
            }
			
			/// <summary>
			/// Cdeothr1 through Cdeothr5 each cache their own TearOff member, so the five are
			/// fetched and stored separately.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeothr1
            {
                get
                {
                    if(_Cdeothr1_W == null)
                    {
                        _Cdeothr1_W = TearOff.Cdeothr1;
                    }
					return _Cdeothr1_W;
                }
            }
			
			/// <summary>
			/// Cdeothr2 is filled from TearOff.Cdeothr2 only, never from the Cdeothr1 value read
			/// above.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeothr2
            {
                get
                {
                    if(_Cdeothr2_W == null)
                    {
                        _Cdeothr2_W = TearOff.Cdeothr2;
                    }
					return _Cdeothr2_W;
                }
            }
			
			/// <summary>
			/// Cdeothr3 keeps its parameter in _Cdeothr3_W after the first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeothr3
            {
                get
                {
                    if(_Cdeothr3_W == null)
                    {
                        _Cdeothr3_W = TearOff.Cdeothr3;
                    }
					return _Cdeothr3_W;
                }
            }
			
			/// <summary>
			/// Cdeothr4 is cached in _Cdeothr4_W; a second read returns the same reference.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeothr4
            {
                get
                {
                    if(_Cdeothr4_W == null)
                    {
                        _Cdeothr4_W = TearOff.Cdeothr4;
                    }
					return _Cdeothr4_W;
                }
            }
			
			/// <summary>
			/// Cdeothr5 completes the run of five; its field _Cdeothr5_W starts null and is set on
			/// first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeothr5
            {
                get
                {
                    if(_Cdeothr5_W == null)
                    {
                        _Cdeothr5_W = TearOff.Cdeothr5;
                    }
					return _Cdeothr5_W;
                }
            }
			
			/// <summary>
			/// Adeothr1 through Adeothr5 repeat the lazy fetch, each with its own _W field and its
			/// own TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeothr1
            {
                get
                {
                    if(_Adeothr1_W == null)
                    {
                        _Adeothr1_W = TearOff.Adeothr1;
                    }
					return _Adeothr1_W;
                }
            }
			
			/// <summary>
			/// Adeothr2 reads TearOff.Adeothr2 once and then serves _Adeothr2_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeothr2
            {
                get
                {
                    if(_Adeothr2_W == null)
                    {
                        _Adeothr2_W = TearOff.Adeothr2;
                    }
					return _Adeothr2_W;
                }
            }
			
			/// <summary>
			/// Adeothr3 stores TearOff.Adeothr3 in _Adeothr3_W on the first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeothr3
            {
                get
                {
                    if(_Adeothr3_W == null)
                    {
                        _Adeothr3_W = TearOff.Adeothr3;
                    }
					return _Adeothr3_W;
                }
            }
			
			/// <summary>
			/// Adeothr4 caches into _Adeothr4_W, independent of the other Adeothr properties.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeothr4
            {
                get
                {
                    if(_Adeothr4_W == null)
                    {
                        _Adeothr4_W = TearOff.Adeothr4;
                    }
					return _Adeothr4_W;
                }
            }
			
			/// <summary>
			/// Adeothr5 caches into _Adeothr5_W and returns that object on every later read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeothr5
            {
                get
                {
                    if(_Adeothr5_W == null)
                    {
                        _Adeothr5_W = TearOff.Adeothr5;
                    }
					return _Adeothr5_W;
                }
            }
			
			/// <summary>
			/// Cdearch fetches TearOff.Cdearch into _Cdearch_W when first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdearch
            {
                get
                {
                    if(_Cdearch_W == null)
                    {
                        _Cdearch_W = TearOff.Cdearch;
                    }
					return _Cdearch_W;
                }
            }
			
			/// <summary>
			/// Adearch pairs with Cdearch; the two never share a backing field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adearch
            {
                get
                {
                    if(_Adearch_W == null)
                    {
                        _Adearch_W = TearOff.Adearch;
                    }
					return _Adearch_W;
                }
            }
			
			/// <summary>
			/// Cdeethn caches TearOff.Cdeethn; TearOff is consulted again only if the cached value
			/// is still null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdeethn
            {
                get
                {
                    if(_Cdeethn_W == null)
                    {
                        _Cdeethn_W = TearOff.Cdeethn;
                    }
					return _Cdeethn_W;
                }
            }
			
			/// <summary>
			/// Adeethn uses _Adeethn_W with the same first-read fetch.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adeethn
            {
                get
                {
                    if(_Adeethn_W == null)
                    {
                        _Adeethn_W = TearOff.Adeethn;
                    }
					return _Adeethn_W;
                }
            }
			
			/// <summary>
			/// Cdehist stores TearOff.Cdehist in _Cdehist_W and returns that reference from then
			/// on.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdehist
            {
                get
                {
                    if(_Cdehist_W == null)
                    {
                        _Cdehist_W = TearOff.Cdehist;
                    }
					return _Cdehist_W;
                }
            }
			
			/// <summary>
			/// Adehist follows the same pattern with _Adehist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adehist
            {
                get
                {
                    if(_Adehist_W == null)
                    {
                        _Adehist_W = TearOff.Adehist;
                    }
					return _Adehist_W;
                }
            }
			
			/// <summary>
			/// Cdearcv is filled from TearOff.Cdearcv on its first read only.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdearcv
            {
                get
                {
                    if(_Cdearcv_W == null)
                    {
                        _Cdearcv_W = TearOff.Cdearcv;
                    }
					return _Cdearcv_W;
                }
            }
			
			/// <summary>
			/// Adearcv caches into _Adearcv_W; repeated reads cost only a null comparison.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adearcv
            {
                get
                {
                    if(_Adearcv_W == null)
                    {
                        _Adearcv_W = TearOff.Adearcv;
                    }
					return _Adearcv_W;
                }
            }
			
			/// <summary>
			/// Cdebio reads TearOff.Cdebio once, then returns _Cdebio_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdebio
            {
                get
                {
                    if(_Cdebio_W == null)
                    {
                        _Cdebio_W = TearOff.Cdebio;
                    }
					return _Cdebio_W;
                }
            }
			
			/// <summary>
			/// Adebio has its own field _Adebio_W; it is unaffected by Cdebio.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adebio
            {
                get
                {
                    if(_Adebio_W == null)
                    {
                        _Adebio_W = TearOff.Adebio;
                    }
					return _Adebio_W;
                }
            }
			
			/// <summary>
			/// Cdepal caches TearOff.Cdepal into _Cdepal_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdepal
            {
                get
                {
                    if(_Cdepal_W == null)
                    {
                        _Cdepal_W = TearOff.Cdepal;
                    }
					return _Cdepal_W;
                }
            }
			
			/// <summary>
			/// Adepal stores TearOff.Adepal on first access and reuses it after that.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adepal
            {
                get
                {
                    if(_Adepal_W == null)
                    {
                        _Adepal_W = TearOff.Adepal;
                    }
					return _Adepal_W;
                }
            }
			
			/// <summary>
			/// Cdegeo caches TearOff.Cdegeo; the same object comes back on every later read of this
			/// WhereClause.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cdegeo
            {
                get
                {
                    if(_Cdegeo_W == null)
                    {
                        _Cdegeo_W = TearOff.Cdegeo;
                    }
					return _Cdegeo_W;
                }
            }
			
			/// <summary>
			/// Adegeo follows the same fetch-once rule with _Adegeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adegeo
            {
                get
                {
                    if(_Adegeo_W == null)
                    {
                        _Adegeo_W = TearOff.Adegeo;
                    }
					return _Adegeo_W;
                }
            }
			
			/// <summary>
			/// Coutloans takes TearOff.Coutloans into _Coutloans_W on first use.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Coutloans
            {
                get
                {
                    if(_Coutloans_W == null)
                    {
                        _Coutloans_W = TearOff.Coutloans;
                    }
					return _Coutloans_W;
                }
            }
			
			/// <summary>
			/// Aoutloans pairs with Coutloans and caches into its own field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aoutloans
            {
                get
                {
                    if(_Aoutloans_W == null)
                    {
                        _Aoutloans_W = TearOff.Aoutloans;
                    }
					return _Aoutloans_W;
                }
            }
			
			/// <summary>
			/// Coutobj is filled from TearOff.Coutobj only while _Coutobj_W is null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Coutobj
            {
                get
                {
                    if(_Coutobj_W == null)
                    {
                        _Coutobj_W = TearOff.Coutobj;
                    }
					return _Coutobj_W;
                }
            }
			
			/// <summary>
			/// Aoutobj caches into _Aoutobj_W and returns that instance thereafter.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aoutobj
            {
                get
                {
                    if(_Aoutobj_W == null)
                    {
                        _Aoutobj_W = TearOff.Aoutobj;
                    }
					return _Aoutobj_W;
                }
            }
			
			/// <summary>
			/// Cexbobj fetches TearOff.Cexbobj once into _Cexbobj_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cexbobj
            {
                get
                {
                    if(_Cexbobj_W == null)
                    {
                        _Cexbobj_W = TearOff.Cexbobj;
                    }
					return _Cexbobj_W;
                }
            }
			
			/// <summary>
			/// Aexbobj follows the same pattern with _Aexbobj_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aexbobj
            {
                get
                {
                    if(_Aexbobj_W == null)
                    {
                        _Aexbobj_W = TearOff.Aexbobj;
                    }
					return _Aexbobj_W;
                }
            }
			
			/// <summary>
			/// Cresreq caches TearOff.Cresreq on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cresreq
            {
                get
                {
                    if(_Cresreq_W == null)
                    {
                        _Cresreq_W = TearOff.Cresreq;
                    }
					return _Cresreq_W;
                }
            }
			
			/// <summary>
			/// Aresreq stores TearOff.Aresreq in _Aresreq_W and reuses it.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aresreq
            {
                get
                {
                    if(_Aresreq_W == null)
                    {
                        _Aresreq_W = TearOff.Aresreq;
                    }
					return _Aresreq_W;
                }
            }
			
			/// <summary>
			/// Coutreq reads TearOff.Coutreq once and returns _Coutreq_W after that.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Coutreq
            {
                get
                {
                    if(_Coutreq_W == null)
                    {
                        _Coutreq_W = TearOff.Coutreq;
                    }
					return _Coutreq_W;
                }
            }
			
			/// <summary>
			/// Aoutreq caches into _Aoutreq_W independently of Coutreq.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Aoutreq
            {
                get
                {
                    if(_Aoutreq_W == null)
                    {
                        _Aoutreq_W = TearOff.Aoutreq;
                    }
					return _Aoutreq_W;
                }
            }
			
			/// <summary>
			/// Catarch, Newarch and Adjarch form a run of three separately cached parameters, each
			/// filled from its own TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catarch
            {
                get
                {
                    if(_Catarch_W == null)
                    {
                        _Catarch_W = TearOff.Catarch;
                    }
					return _Catarch_W;
                }
            }
			
			/// <summary>
			/// Newarch is fetched from TearOff.Newarch only on its own first read, not when Catarch
			/// is read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newarch
            {
                get
                {
                    if(_Newarch_W == null)
                    {
                        _Newarch_W = TearOff.Newarch;
                    }
					return _Newarch_W;
                }
            }
			
			/// <summary>
			/// Adjarch caches into _Adjarch_W, completing that group of three.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjarch
            {
                get
                {
                    if(_Adjarch_W == null)
                    {
                        _Adjarch_W = TearOff.Adjarch;
                    }
					return _Adjarch_W;
                }
            }
			
			/// <summary>
			/// Catethn, Newethn and Adjethn repeat the same three-way grouping, each with its own
			/// _W field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catethn
            {
                get
                {
                    if(_Catethn_W == null)
                    {
                        _Catethn_W = TearOff.Catethn;
                    }
					return _Catethn_W;
                }
            }
			
			/// <summary>
			/// Newethn stores TearOff.Newethn on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newethn
            {
                get
                {
                    if(_Newethn_W == null)
                    {
                        _Newethn_W = TearOff.Newethn;
                    }
					return _Newethn_W;
                }
            }
			
			/// <summary>
			/// Adjethn caches TearOff.Adjethn into _Adjethn_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjethn
            {
                get
                {
                    if(_Adjethn_W == null)
                    {
                        _Adjethn_W = TearOff.Adjethn;
                    }
					return _Adjethn_W;
                }
            }
			
			/// <summary>
			/// Cathist is fetched once from TearOff.Cathist and then returned from _Cathist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cathist
            {
                get
                {
                    if(_Cathist_W == null)
                    {
                        _Cathist_W = TearOff.Cathist;
                    }
					return _Cathist_W;
                }
            }
			
			/// <summary>
			/// Newhist caches into _Newhist_W on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newhist
            {
                get
                {
                    if(_Newhist_W == null)
                    {
                        _Newhist_W = TearOff.Newhist;
                    }
					return _Newhist_W;
                }
            }
			
			/// <summary>
			/// Adjhist follows the same rule with _Adjhist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjhist
            {
                get
                {
                    if(_Adjhist_W == null)
                    {
                        _Adjhist_W = TearOff.Adjhist;
                    }
					return _Adjhist_W;
                }
            }
			
			/// <summary>
			/// Catarcv takes TearOff.Catarcv into _Catarcv_W the first time it is read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catarcv
            {
                get
                {
                    if(_Catarcv_W == null)
                    {
                        _Catarcv_W = TearOff.Catarcv;
                    }
					return _Catarcv_W;
                }
            }
			
			/// <summary>
			/// Newarcv caches TearOff.Newarcv; later reads skip the TearOff access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newarcv
            {
                get
                {
                    if(_Newarcv_W == null)
                    {
                        _Newarcv_W = TearOff.Newarcv;
                    }
					return _Newarcv_W;
                }
            }
			
			/// <summary>
			/// Adjarcv keeps its parameter in _Adjarcv_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjarcv
            {
                get
                {
                    if(_Adjarcv_W == null)
                    {
                        _Adjarcv_W = TearOff.Adjarcv;
                    }
					return _Adjarcv_W;
                }
            }
			
			/// <summary>
			/// Catbio caches TearOff.Catbio on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catbio
            {
                get
                {
                    if(_Catbio_W == null)
                    {
                        _Catbio_W = TearOff.Catbio;
                    }
					return _Catbio_W;
                }
            }
			
			/// <summary>
			/// Newbio stores TearOff.Newbio in _Newbio_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newbio
            {
                get
                {
                    if(_Newbio_W == null)
                    {
                        _Newbio_W = TearOff.Newbio;
                    }
					return _Newbio_W;
                }
            }
			
			/// <summary>
			/// Adjbio caches into _Adjbio_W, independent of Catbio and Newbio.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjbio
            {
                get
                {
                    if(_Adjbio_W == null)
                    {
                        _Adjbio_W = TearOff.Adjbio;
                    }
					return _Adjbio_W;
                }
            }
			
			/// <summary>
			/// Catpal reads TearOff.Catpal only while _Catpal_W is null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catpal
            {
                get
                {
                    if(_Catpal_W == null)
                    {
                        _Catpal_W = TearOff.Catpal;
                    }
					return _Catpal_W;
                }
            }
			
			/// <summary>
			/// Newpal caches TearOff.Newpal in _Newpal_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newpal
            {
                get
                {
                    if(_Newpal_W == null)
                    {
                        _Newpal_W = TearOff.Newpal;
                    }
					return _Newpal_W;
                }
            }
			
			/// <summary>
			/// Adjpal stores TearOff.Adjpal on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjpal
            {
                get
                {
                    if(_Adjpal_W == null)
                    {
                        _Adjpal_W = TearOff.Adjpal;
                    }
					return _Adjpal_W;
                }
            }
			
			/// <summary>
			/// Catgeo caches TearOff.Catgeo into _Catgeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catgeo
            {
                get
                {
                    if(_Catgeo_W == null)
                    {
                        _Catgeo_W = TearOff.Catgeo;
                    }
					return _Catgeo_W;
                }
            }
			
			/// <summary>
			/// Newgeo follows the same fetch-once rule.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newgeo
            {
                get
                {
                    if(_Newgeo_W == null)
                    {
                        _Newgeo_W = TearOff.Newgeo;
                    }
					return _Newgeo_W;
                }
            }
			
			/// <summary>
			/// Adjgeo caches into _Adjgeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjgeo
            {
                get
                {
                    if(_Adjgeo_W == null)
                    {
                        _Adjgeo_W = TearOff.Adjgeo;
                    }
					return _Adjgeo_W;
                }
            }
			
			/// <summary>
			/// Cattot stands alone rather than in a trio, but it is cached the same way in
			/// _Cattot_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cattot
            {
                get
                {
                    if(_Cattot_W == null)
                    {
                        _Cattot_W = TearOff.Cattot;
                    }
					return _Cattot_W;
                }
            }
			
			/// <summary>
			/// Bakarch, Cbakarch and Abakarch each cache their own TearOff member; reading one does
			/// not fill the others.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakarch
            {
                get
                {
                    if(_Bakarch_W == null)
                    {
                        _Bakarch_W = TearOff.Bakarch;
                    }
					return _Bakarch_W;
                }
            }
			
			/// <summary>
			/// Cbakarch stores TearOff.Cbakarch in _Cbakarch_W on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakarch
            {
                get
                {
                    if(_Cbakarch_W == null)
                    {
                        _Cbakarch_W = TearOff.Cbakarch;
                    }
					return _Cbakarch_W;
                }
            }
			
			/// <summary>
			/// Abakarch caches into _Abakarch_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakarch
            {
                get
                {
                    if(_Abakarch_W == null)
                    {
                        _Abakarch_W = TearOff.Abakarch;
                    }
					return _Abakarch_W;
                }
            }
			
			/// <summary>
			/// Bakethn caches TearOff.Bakethn on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakethn
            {
                get
                {
                    if(_Bakethn_W == null)
                    {
                        _Bakethn_W = TearOff.Bakethn;
                    }
					return _Bakethn_W;
                }
            }
			
			/// <summary>
			/// Cbakethn follows the same pattern with _Cbakethn_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakethn
            {
                get
                {
                    if(_Cbakethn_W == null)
                    {
                        _Cbakethn_W = TearOff.Cbakethn;
                    }
					return _Cbakethn_W;
                }
            }
			
			/// <summary>
			/// Abakethn stores TearOff.Abakethn in _Abakethn_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakethn
            {
                get
                {
                    if(_Abakethn_W == null)
                    {
                        _Abakethn_W = TearOff.Abakethn;
                    }
					return _Abakethn_W;
                }
            }
			
			/// <summary>
			/// Bakhist is fetched from TearOff.Bakhist once, then served from its field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakhist
            {
                get
                {
                    if(_Bakhist_W == null)
                    {
                        _Bakhist_W = TearOff.Bakhist;
                    }
					return _Bakhist_W;
                }
            }
			
			/// <summary>
			/// Cbakhist caches into _Cbakhist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakhist
            {
                get
                {
                    if(_Cbakhist_W == null)
                    {
                        _Cbakhist_W = TearOff.Cbakhist;
                    }
					return _Cbakhist_W;
                }
            }
			
			/// <summary>
			/// Abakhist caches into _Abakhist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakhist
            {
                get
                {
                    if(_Abakhist_W == null)
                    {
                        _Abakhist_W = TearOff.Abakhist;
                    }
					return _Abakhist_W;
                }
            }
			
			/// <summary>
			/// Bakarcv stores TearOff.Bakarcv on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakarcv
            {
                get
                {
                    if(_Bakarcv_W == null)
                    {
                        _Bakarcv_W = TearOff.Bakarcv;
                    }
					return _Bakarcv_W;
                }
            }
			
			/// <summary>
			/// Cbakarcv caches into _Cbakarcv_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakarcv
            {
                get
                {
                    if(_Cbakarcv_W == null)
                    {
                        _Cbakarcv_W = TearOff.Cbakarcv;
                    }
					return _Cbakarcv_W;
                }
            }
			
			/// <summary>
			/// Abakarcv caches into _Abakarcv_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakarcv
            {
                get
                {
                    if(_Abakarcv_W == null)
                    {
                        _Abakarcv_W = TearOff.Abakarcv;
                    }
					return _Abakarcv_W;
                }
            }
			
			/// <summary>
			/// Bakbio reads TearOff.Bakbio only while its field is null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakbio
            {
                get
                {
                    if(_Bakbio_W == null)
                    {
                        _Bakbio_W = TearOff.Bakbio;
                    }
					return _Bakbio_W;
                }
            }
			
			/// <summary>
			/// Cbakbio caches into _Cbakbio_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakbio
            {
                get
                {
                    if(_Cbakbio_W == null)
                    {
                        _Cbakbio_W = TearOff.Cbakbio;
                    }
					return _Cbakbio_W;
                }
            }
			
			/// <summary>
			/// Abakbio caches into _Abakbio_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakbio
            {
                get
                {
                    if(_Abakbio_W == null)
                    {
                        _Abakbio_W = TearOff.Abakbio;
                    }
					return _Abakbio_W;
                }
            }
			
			/// <summary>
			/// Bakpal stores TearOff.Bakpal on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakpal
            {
                get
                {
                    if(_Bakpal_W == null)
                    {
                        _Bakpal_W = TearOff.Bakpal;
                    }
					return _Bakpal_W;
                }
            }
			
			/// <summary>
			/// Cbakpal caches into _Cbakpal_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakpal
            {
                get
                {
                    if(_Cbakpal_W == null)
                    {
                        _Cbakpal_W = TearOff.Cbakpal;
                    }
					return _Cbakpal_W;
                }
            }
			
			/// <summary>
			/// Abakpal caches into _Abakpal_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakpal
            {
                get
                {
                    if(_Abakpal_W == null)
                    {
                        _Abakpal_W = TearOff.Abakpal;
                    }
					return _Abakpal_W;
                }
            }
			
			/// <summary>
			/// Bakgeo fetches TearOff.Bakgeo once.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakgeo
            {
                get
                {
                    if(_Bakgeo_W == null)
                    {
                        _Bakgeo_W = TearOff.Bakgeo;
                    }
					return _Bakgeo_W;
                }
            }
			
			/// <summary>
			/// Cbakgeo caches into _Cbakgeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakgeo
            {
                get
                {
                    if(_Cbakgeo_W == null)
                    {
                        _Cbakgeo_W = TearOff.Cbakgeo;
                    }
					return _Cbakgeo_W;
                }
            }
			
			/// <summary>
			/// Abakgeo caches into _Abakgeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakgeo
            {
                get
                {
                    if(_Abakgeo_W == null)
                    {
                        _Abakgeo_W = TearOff.Abakgeo;
                    }
					return _Abakgeo_W;
                }
            }
			
			/// <summary>
			/// Baktot stands alone after the Bak trios and is cached in _Baktot_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Baktot
            {
                get
                {
                    if(_Baktot_W == null)
                    {
                        _Baktot_W = TearOff.Baktot;
                    }
					return _Baktot_W;
                }
            }
			
			/// <summary>
			/// Totarch through Tottotal each cache their own TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totarch
            {
                get
                {
                    if(_Totarch_W == null)
                    {
                        _Totarch_W = TearOff.Totarch;
                    }
					return _Totarch_W;
                }
            }
			
			/// <summary>
			/// Totethn stores TearOff.Totethn in _Totethn_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totethn
            {
                get
                {
                    if(_Totethn_W == null)
                    {
                        _Totethn_W = TearOff.Totethn;
                    }
					return _Totethn_W;
                }
            }
			
			/// <summary>
			/// Tothist caches into _Tothist_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Tothist
            {
                get
                {
                    if(_Tothist_W == null)
                    {
                        _Tothist_W = TearOff.Tothist;
                    }
					return _Tothist_W;
                }
            }
			
			/// <summary>
			/// Totarcv caches into _Totarcv_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totarcv
            {
                get
                {
                    if(_Totarcv_W == null)
                    {
                        _Totarcv_W = TearOff.Totarcv;
                    }
					return _Totarcv_W;
                }
            }
			
			/// <summary>
			/// Totbio caches into _Totbio_W on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totbio
            {
                get
                {
                    if(_Totbio_W == null)
                    {
                        _Totbio_W = TearOff.Totbio;
                    }
					return _Totbio_W;
                }
            }
			
			/// <summary>
			/// Totpal stores TearOff.Totpal.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totpal
            {
                get
                {
                    if(_Totpal_W == null)
                    {
                        _Totpal_W = TearOff.Totpal;
                    }
					return _Totpal_W;
                }
            }
			
			/// <summary>
			/// Totgeo caches into _Totgeo_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Totgeo
            {
                get
                {
                    if(_Totgeo_W == null)
                    {
                        _Totgeo_W = TearOff.Totgeo;
                    }
					return _Totgeo_W;
                }
            }
			
			/// <summary>
			/// Tottotal caches TearOff.Tottotal, and every later read returns that one object.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Tottotal
            {
                get
                {
                    if(_Tottotal_W == null)
                    {
                        _Tottotal_W = TearOff.Tottotal;
                    }
					return _Tottotal_W;
                }
            }
			
			/// <summary>
			/// Notes is fetched once from TearOff.Notes; later reads return _Notes_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes
            {
                get
                {
                    if(_Notes_W == null)
                    {
                        _Notes_W = TearOff.Notes;
                    }
					return _Notes_W;
                }
            }
			
			/// <summary>
			/// Comp caches TearOff.Comp into _Comp_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Comp
            {
                get
                {
                    if(_Comp_W == null)
                    {
                        _Comp_W = TearOff.Comp;
                    }
					return _Comp_W;
                }
            }
			
			/// <summary>
			/// Notes1 through Notes8 are eight separate cached parameters, each filled only from
			/// its own TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes1
            {
                get
                {
                    if(_Notes1_W == null)
                    {
                        _Notes1_W = TearOff.Notes1;
                    }
					return _Notes1_W;
                }
            }
			
			/// <summary>
			/// Notes2 caches into _Notes2_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes2
            {
                get
                {
                    if(_Notes2_W == null)
                    {
                        _Notes2_W = TearOff.Notes2;
                    }
					return _Notes2_W;
                }
            }
			
			/// <summary>
			/// Notes3 caches into _Notes3_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes3
            {
                get
                {
                    if(_Notes3_W == null)
                    {
                        _Notes3_W = TearOff.Notes3;
                    }
					return _Notes3_W;
                }
            }
			
			/// <summary>
			/// Notes4 caches into _Notes4_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes4
            {
                get
                {
                    if(_Notes4_W == null)
                    {
                        _Notes4_W = TearOff.Notes4;
                    }
					return _Notes4_W;
                }
            }
			
			/// <summary>
			/// Notes5 caches into _Notes5_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes5
            {
                get
                {
                    if(_Notes5_W == null)
                    {
                        _Notes5_W = TearOff.Notes5;
                    }
					return _Notes5_W;
                }
            }
			
			/// <summary>
			/// Notes6 caches into _Notes6_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes6
            {
                get
                {
                    if(_Notes6_W == null)
                    {
                        _Notes6_W = TearOff.Notes6;
                    }
					return _Notes6_W;
                }
            }
			
			/// <summary>
			/// Notes7 caches into _Notes7_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes7
            {
                get
                {
                    if(_Notes7_W == null)
                    {
                        _Notes7_W = TearOff.Notes7;
                    }
					return _Notes7_W;
                }
            }
			
			/// <summary>
			/// Notes8 is the last in the run and caches into _Notes8_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes8
            {
                get
                {
                    if(_Notes8_W == null)
                    {
                        _Notes8_W = TearOff.Notes8;
                    }
					return _Notes8_W;
                }
            }
			
			/// <summary>
			/// Ccatoth stores TearOff.Ccatoth on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ccatoth
            {
                get
                {
                    if(_Ccatoth_W == null)
                    {
                        _Ccatoth_W = TearOff.Ccatoth;
                    }
					return _Ccatoth_W;
                }
            }
			
			/// <summary>
			/// Acatoth caches into _Acatoth_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Acatoth
            {
                get
                {
                    if(_Acatoth_W == null)
                    {
                        _Acatoth_W = TearOff.Acatoth;
                    }
					return _Acatoth_W;
                }
            }
			
			/// <summary>
			/// Cbakoth caches TearOff.Cbakoth.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cbakoth
            {
                get
                {
                    if(_Cbakoth_W == null)
                    {
                        _Cbakoth_W = TearOff.Cbakoth;
                    }
					return _Cbakoth_W;
                }
            }
			
			/// <summary>
			/// Abakoth caches into _Abakoth_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abakoth
            {
                get
                {
                    if(_Abakoth_W == null)
                    {
                        _Abakoth_W = TearOff.Abakoth;
                    }
					return _Abakoth_W;
                }
            }
			
			/// <summary>
			/// Tcatoth caches TearOff.Tcatoth into _Tcatoth_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Tcatoth
            {
                get
                {
                    if(_Tcatoth_W == null)
                    {
                        _Tcatoth_W = TearOff.Tcatoth;
                    }
					return _Tcatoth_W;
                }
            }
			
			/// <summary>
			/// Catoth follows the same fetch-once rule.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Catoth
            {
                get
                {
                    if(_Catoth_W == null)
                    {
                        _Catoth_W = TearOff.Catoth;
                    }
					return _Catoth_W;
                }
            }
			
			/// <summary>
			/// Bakoth caches into _Bakoth_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Bakoth
            {
                get
                {
                    if(_Bakoth_W == null)
                    {
                        _Bakoth_W = TearOff.Bakoth;
                    }
					return _Bakoth_W;
                }
            }
			
			/// <summary>
			/// Tototh caches TearOff.Tototh.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Tototh
            {
                get
                {
                    if(_Tototh_W == null)
                    {
                        _Tototh_W = TearOff.Tototh;
                    }
					return _Tototh_W;
                }
            }
			
			/// <summary>
			/// Newoth stores TearOff.Newoth on first access.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Newoth
            {
                get
                {
                    if(_Newoth_W == null)
                    {
                        _Newoth_W = TearOff.Newoth;
                    }
					return _Newoth_W;
                }
            }
			
			/// <summary>
			/// Adjoth caches into _Adjoth_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Adjoth
            {
                get
                {
                    if(_Adjoth_W == null)
                    {
                        _Adjoth_W = TearOff.Adjoth;
                    }
					return _Adjoth_W;
                }
            }
			
			/// <summary>
			/// CCatArt and ACatArt are a pair, each cached separately.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatArt
            {
                get
                {
                    if(_CCatArt_W == null)
                    {
                        _CCatArt_W = TearOff.CCatArt;
                    }
					return _CCatArt_W;
                }
            }
			
			/// <summary>
			/// ACatArt caches TearOff.ACatArt into _ACatArt_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatArt
            {
                get
                {
                    if(_ACatArt_W == null)
                    {
                        _ACatArt_W = TearOff.ACatArt;
                    }
					return _ACatArt_W;
                }
            }
			
			/// <summary>
			/// CCatArchN through CCatBioN repeat the C and A pairing, each with its own field and
			/// TearOff member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatArchN
            {
                get
                {
                    if(_CCatArchN_W == null)
                    {
                        _CCatArchN_W = TearOff.CCatArchN;
                    }
					return _CCatArchN_W;
                }
            }
			
			/// <summary>
			/// ACatArchN caches into _ACatArchN_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatArchN
            {
                get
                {
                    if(_ACatArchN_W == null)
                    {
                        _ACatArchN_W = TearOff.ACatArchN;
                    }
					return _ACatArchN_W;
                }
            }
			
			/// <summary>
			/// CCatEthnN caches TearOff.CCatEthnN.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatEthnN
            {
                get
                {
                    if(_CCatEthnN_W == null)
                    {
                        _CCatEthnN_W = TearOff.CCatEthnN;
                    }
					return _CCatEthnN_W;
                }
            }
			
			/// <summary>
			/// ACatEthnN caches into _ACatEthnN_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatEthnN
            {
                get
                {
                    if(_ACatEthnN_W == null)
                    {
                        _ACatEthnN_W = TearOff.ACatEthnN;
                    }
					return _ACatEthnN_W;
                }
            }
			
			/// <summary>
			/// CCatHistN stores TearOff.CCatHistN on first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatHistN
            {
                get
                {
                    if(_CCatHistN_W == null)
                    {
                        _CCatHistN_W = TearOff.CCatHistN;
                    }
					return _CCatHistN_W;
                }
            }
			
			/// <summary>
			/// ACatHistN caches into _ACatHistN_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatHistN
            {
                get
                {
                    if(_ACatHistN_W == null)
                    {
                        _ACatHistN_W = TearOff.ACatHistN;
                    }
					return _ACatHistN_W;
                }
            }
			
			/// <summary>
			/// CCatArcvN caches TearOff.CCatArcvN.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatArcvN
            {
                get
                {
                    if(_CCatArcvN_W == null)
                    {
                        _CCatArcvN_W = TearOff.CCatArcvN;
                    }
					return _CCatArcvN_W;
                }
            }
			
			/// <summary>
			/// ACatArcvN caches into _ACatArcvN_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatArcvN
            {
                get
                {
                    if(_ACatArcvN_W == null)
                    {
                        _ACatArcvN_W = TearOff.ACatArcvN;
                    }
					return _ACatArcvN_W;
                }
            }
			
			/// <summary>
			/// CCatArtN caches TearOff.CCatArtN.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatArtN
            {
                get
                {
                    if(_CCatArtN_W == null)
                    {
                        _CCatArtN_W = TearOff.CCatArtN;
                    }
					return _CCatArtN_W;
                }
            }
			
			/// <summary>
			/// ACatArtN caches into _ACatArtN_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ACatArtN
            {
                get
                {
                    if(_ACatArtN_W == null)
                    {
                        _ACatArtN_W = TearOff.ACatArtN;
                    }
					return _ACatArtN_W;
                }
            }
			
			/// <summary>
			/// CCatBioN is the last property in the region. It also fetches from TearOff once and
			/// then serves its field. Unlike the pairs above it, no ACatBioN property follows it.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CCatBioN
            {
                get
                {
                    if(_CCatBioN_W == null)
                    {
                        _CCatBioN_W = TearOff.CCatBioN;
                    }
					return _CCatBioN_W;
                }
            }
			#endregion
		}
		}
}
