/*
 * Builds the filter side of a query for _cmryear. A WhereClause holds one WhereParameter per
 * column, created only when it is first needed and taken from a TearOffWhereParameter that the
 * clause makes for itself. A caller reads a column property, such as Year or Park, and gets a
 * WhereParameter object back. The first read fetches that object from TearOff and stores it in a
 * private field, and later reads return the stored object. The tear-off is also made on first need
 * and is handed this clause, so every column property reads through the same tear-off instance. No
 * call order is required, because whichever property is read first triggers both creations.
 */
#region Using directives


using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{


		#region WhereClause

		public partial class WhereClause
		{
			/// <summary>
			/// Binds the clause to the entity it was built for and does nothing else. No
			/// TearOffWhereParameter or column parameter exists until a property is first read. A
			/// null entity is not checked for here and is stored as given.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// The single source for every column parameter of this clause. It is created at most
			/// once while _tearOff stays non-null, so reading two column properties in turn, say
			/// Year then Park, draws both from one TearOffWhereParameter rather than two.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// This null test is the only guard. The first read of TearOff, or of any
					// column property, takes this branch, and every later read skips it and
					// returns the stored instance.
					if (_tearOff == null)
					{
						// Passes this clause rather than _entity, so the tear-off is tied to the
						// WhereClause that owns it.
						_tearOff = new TearOffWhereParameter(this);
					}

					// After the first read this always returns the same object, which lets each
					// column getter rely on TearOff without checking it for null.
					return _tearOff;
				}
			}
		
			/// <summary>
			/// Id shows the pattern that every column property repeats: check the private _W field,
			/// fill it from the same-named TearOff member on first read, then return the field.
			/// Trace: the first read of Id finds _Id_W null, reads TearOff (creating it if needed)
			/// and stores TearOff.Id. A second read finds _Id_W set and returns it without touching
			/// TearOff.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{ 
					// The cached object is handed back on each read. Settings a caller makes on
					// the returned WhereParameter therefore stay attached to _Id_W and are seen by
					// any later read of Id on this clause.
					if(_Id_W == null)
					{
						// Goes through the TearOff property rather than _tearOff, so the tear-off
						// is guaranteed to exist before its Id member is read. Reading _tearOff
						// directly would give null on a fresh clause.
						_Id_W = TearOff.Id;
					}
					
					// Returns the field, not TearOff.Id, so later reads skip the tear-off
					// entirely.
					return _Id_W; 
				}
			}
		

			/// <summary>
			/// The cache in _Park_W is independent of _Id_W. Reading Park creates only its own
			/// parameter and leaves every other column field null.
			/// </summary>
			public WhereParameter Park
			{
				get 
				{ 
					if(_Park_W == null)
					{
						_Park_W = TearOff.Park;
					}
					
					return _Park_W; 
				}
			}
		

			/// <summary>
			/// If TearOff.Year ever yields null, _Year_W stays null and the next read asks TearOff
			/// again. The null test cannot tell "never read" apart from "read as null".
			/// </summary>
			public WhereParameter Year
			{
				get 
				{ 
					if(_Year_W == null)
					{
						_Year_W = TearOff.Year;
					}
					
					return _Year_W; 
				}
			}
		

			/// <summary>
			/// Directory and Center below follow the same steps. Each touches only its own field,
			/// so the order in which columns are read has no effect on which object any of them
			/// returns.
			/// </summary>
			public WhereParameter Directory
			{
				get 
				{ 
					if(_Directory_W == null)
					{
						_Directory_W = TearOff.Directory;
					}
					
					return _Directory_W; 
				}
			}
		

			public WhereParameter Center
			{
				get 
				{ 
					if(_Center_W == null)
					{
						_Center_W = TearOff.Center;
					}
					
					return _Center_W; 
				}
			}
		

			/// <summary>
			/// Ccatarch through Acatgeo come in C/A pairs that share a suffix. Each member of a
			/// pair has its own field and its own TearOff member, so setting a filter on Ccatarch
			/// leaves the object behind Acatarch untouched.
			/// </summary>
			public WhereParameter Ccatarch
			{
				get 
				{ 
					if(_Ccatarch_W == null)
					{
						_Ccatarch_W = TearOff.Ccatarch;
					}
					
					return _Ccatarch_W; 
				}
			}
		

			public WhereParameter Acatarch
			{
				get 
				{ 
					if(_Acatarch_W == null)
					{
						_Acatarch_W = TearOff.Acatarch;
					}
					
					return _Acatarch_W; 
				}
			}
		

			/// <summary>
			/// The ethn, hist, arcv, bio, pal and geo pairs that follow repeat the
			/// Ccatarch/Acatarch layout exactly. A change to one getter in this run must be made to
			/// each of them to keep the run consistent.
			/// </summary>
			public WhereParameter Ccatethn
			{
				get 
				{ 
					if(_Ccatethn_W == null)
					{
						_Ccatethn_W = TearOff.Ccatethn;
					}
					
					return _Ccatethn_W; 
				}
			}
		

			public WhereParameter Acatethn
			{
				get 
				{ 
					if(_Acatethn_W == null)
					{
						_Acatethn_W = TearOff.Acatethn;
					}
					
					return _Acatethn_W; 
				}
			}
		

			public WhereParameter Ccathist
			{
				get 
				{ 
					if(_Ccathist_W == null)
					{
						_Ccathist_W = TearOff.Ccathist;
					}
					
					return _Ccathist_W; 
				}
			}
		

			public WhereParameter Acathist
			{
				get 
				{ 
					if(_Acathist_W == null)
					{
						_Acathist_W = TearOff.Acathist;
					}
					
					return _Acathist_W; 
				}
			}
		

			public WhereParameter Ccatarcv
			{
				get 
				{ 
					if(_Ccatarcv_W == null)
					{
						_Ccatarcv_W = TearOff.Ccatarcv;
					}
					
					return _Ccatarcv_W; 
				}
			}
		

			public WhereParameter Acatarcv
			{
				get 
				{ 
					if(_Acatarcv_W == null)
					{
						_Acatarcv_W = TearOff.Acatarcv;
					}
					
					return _Acatarcv_W; 
				}
			}
		

			public WhereParameter Ccatbio
			{
				get 
				{ 
					if(_Ccatbio_W == null)
					{
						_Ccatbio_W = TearOff.Ccatbio;
					}
					
					return _Ccatbio_W; 
				}
			}
		

			public WhereParameter Acatbio
			{
				get 
				{ 
					if(_Acatbio_W == null)
					{
						_Acatbio_W = TearOff.Acatbio;
					}
					
					return _Acatbio_W; 
				}
			}
		

			public WhereParameter Ccatpal
			{
				get 
				{ 
					if(_Ccatpal_W == null)
					{
						_Ccatpal_W = TearOff.Ccatpal;
					}
					
					return _Ccatpal_W; 
				}
			}
		

			public WhereParameter Acatpal
			{
				get 
				{ 
					if(_Acatpal_W == null)
					{
						_Acatpal_W = TearOff.Acatpal;
					}
					
					return _Acatpal_W; 
				}
			}
		

			public WhereParameter Ccatgeo
			{
				get 
				{ 
					if(_Ccatgeo_W == null)
					{
						_Ccatgeo_W = TearOff.Ccatgeo;
					}
					
					return _Ccatgeo_W; 
				}
			}
		

			public WhereParameter Acatgeo
			{
				get 
				{ 
					if(_Acatgeo_W == null)
					{
						_Acatgeo_W = TearOff.Acatgeo;
					}
					
					return _Acatgeo_W; 
				}
			}
		

			/// <summary>
			/// The T-prefixed run Tcatarch to Tcattot has no A-prefixed twin in this list. Each one
			/// caches into its own _W field just like the pairs above it.
			/// </summary>
			public WhereParameter Tcatarch
			{
				get 
				{ 
					if(_Tcatarch_W == null)
					{
						_Tcatarch_W = TearOff.Tcatarch;
					}
					
					return _Tcatarch_W; 
				}
			}
		

			public WhereParameter Tcatethn
			{
				get 
				{ 
					if(_Tcatethn_W == null)
					{
						_Tcatethn_W = TearOff.Tcatethn;
					}
					
					return _Tcatethn_W; 
				}
			}
		

			public WhereParameter Tcathist
			{
				get 
				{ 
					if(_Tcathist_W == null)
					{
						_Tcathist_W = TearOff.Tcathist;
					}
					
					return _Tcathist_W; 
				}
			}
		

			public WhereParameter Tcatarcv
			{
				get 
				{ 
					if(_Tcatarcv_W == null)
					{
						_Tcatarcv_W = TearOff.Tcatarcv;
					}
					
					return _Tcatarcv_W; 
				}
			}
		

			public WhereParameter Tcatbio
			{
				get 
				{ 
					if(_Tcatbio_W == null)
					{
						_Tcatbio_W = TearOff.Tcatbio;
					}
					
					return _Tcatbio_W; 
				}
			}
		

			public WhereParameter Tcatpal
			{
				get 
				{ 
					if(_Tcatpal_W == null)
					{
						_Tcatpal_W = TearOff.Tcatpal;
					}
					
					return _Tcatpal_W; 
				}
			}
		

			public WhereParameter Tcatgeo
			{
				get 
				{ 
					if(_Tcatgeo_W == null)
					{
						_Tcatgeo_W = TearOff.Tcatgeo;
					}
					
					return _Tcatgeo_W; 
				}
			}
		

			/// <summary>
			/// Tcattot is handled like every other column. No getter here combines values across
			/// columns, so any totalling is left to whatever uses the returned parameters.
			/// </summary>
			public WhereParameter Tcattot
			{
				get 
				{ 
					if(_Tcattot_W == null)
					{
						_Tcattot_W = TearOff.Tcattot;
					}
					
					return _Tcattot_W; 
				}
			}
		

			/// <summary>
			/// Caccarch through Aaccgeo form another C/A paired run, with one field and one TearOff
			/// member for each name.
			/// </summary>
			public WhereParameter Caccarch
			{
				get 
				{ 
					if(_Caccarch_W == null)
					{
						_Caccarch_W = TearOff.Caccarch;
					}
					
					return _Caccarch_W; 
				}
			}
		

			public WhereParameter Aaccarch
			{
				get 
				{ 
					if(_Aaccarch_W == null)
					{
						_Aaccarch_W = TearOff.Aaccarch;
					}
					
					return _Aaccarch_W; 
				}
			}
		

			public WhereParameter Caccethn
			{
				get 
				{ 
					if(_Caccethn_W == null)
					{
						_Caccethn_W = TearOff.Caccethn;
					}
					
					return _Caccethn_W; 
				}
			}
		

			public WhereParameter Aaccethn
			{
				get 
				{ 
					if(_Aaccethn_W == null)
					{
						_Aaccethn_W = TearOff.Aaccethn;
					}
					
					return _Aaccethn_W; 
				}
			}
		

			public WhereParameter Cacchist
			{
				get 
				{ 
					if(_Cacchist_W == null)
					{
						_Cacchist_W = TearOff.Cacchist;
					}
					
					return _Cacchist_W; 
				}
			}
		

			public WhereParameter Aacchist
			{
				get 
				{ 
					if(_Aacchist_W == null)
					{
						_Aacchist_W = TearOff.Aacchist;
					}
					
					return _Aacchist_W; 
				}
			}
		

			public WhereParameter Caccarcv
			{
				get 
				{ 
					if(_Caccarcv_W == null)
					{
						_Caccarcv_W = TearOff.Caccarcv;
					}
					
					return _Caccarcv_W; 
				}
			}
		

			public WhereParameter Aaccarcv
			{
				get 
				{ 
					if(_Aaccarcv_W == null)
					{
						_Aaccarcv_W = TearOff.Aaccarcv;
					}
					
					return _Aaccarcv_W; 
				}
			}
		

			public WhereParameter Caccbio
			{
				get 
				{ 
					if(_Caccbio_W == null)
					{
						_Caccbio_W = TearOff.Caccbio;
					}
					
					return _Caccbio_W; 
				}
			}
		

			public WhereParameter Aaccbio
			{
				get 
				{ 
					if(_Aaccbio_W == null)
					{
						_Aaccbio_W = TearOff.Aaccbio;
					}
					
					return _Aaccbio_W; 
				}
			}
		

			public WhereParameter Caccpal
			{
				get 
				{ 
					if(_Caccpal_W == null)
					{
						_Caccpal_W = TearOff.Caccpal;
					}
					
					return _Caccpal_W; 
				}
			}
		

			public WhereParameter Aaccpal
			{
				get 
				{ 
					if(_Aaccpal_W == null)
					{
						_Aaccpal_W = TearOff.Aaccpal;
					}
					
					return _Aaccpal_W; 
				}
			}
		

			public WhereParameter Caccgeo
			{
				get 
				{ 
					if(_Caccgeo_W == null)
					{
						_Caccgeo_W = TearOff.Caccgeo;
					}
					
					return _Caccgeo_W; 
				}
			}
		

			public WhereParameter Aaccgeo
			{
				get 
				{ 
					if(_Aaccgeo_W == null)
					{
						_Aaccgeo_W = TearOff.Aaccgeo;
					}
					
					return _Aaccgeo_W; 
				}
			}
		

			/// <summary>
			/// Cgifts through Atrans are C/A pairs as well. Reading Cgifts leaves _Agifts_W null
			/// until Agifts itself is read.
			/// </summary>
			public WhereParameter Cgifts
			{
				get 
				{ 
					if(_Cgifts_W == null)
					{
						_Cgifts_W = TearOff.Cgifts;
					}
					
					return _Cgifts_W; 
				}
			}
		

			public WhereParameter Agifts
			{
				get 
				{ 
					if(_Agifts_W == null)
					{
						_Agifts_W = TearOff.Agifts;
					}
					
					return _Agifts_W; 
				}
			}
		

			public WhereParameter Cexch
			{
				get 
				{ 
					if(_Cexch_W == null)
					{
						_Cexch_W = TearOff.Cexch;
					}
					
					return _Cexch_W; 
				}
			}
		

			public WhereParameter Aexch
			{
				get 
				{ 
					if(_Aexch_W == null)
					{
						_Aexch_W = TearOff.Aexch;
					}
					
					return _Aexch_W; 
				}
			}
		

			public WhereParameter Cpurch
			{
				get 
				{ 
					if(_Cpurch_W == null)
					{
						_Cpurch_W = TearOff.Cpurch;
					}
					
					return _Cpurch_W; 
				}
			}
		

			public WhereParameter Apurch
			{
				get 
				{ 
					if(_Apurch_W == null)
					{
						_Apurch_W = TearOff.Apurch;
					}
					
					return _Apurch_W; 
				}
			}
		

			/// <summary>
			/// Ccoll and Acoll: same lazy fill. A second read of either returns the object stored
			/// on the first read.
			/// </summary>
			public WhereParameter Ccoll
			{
				get 
				{ 
					if(_Ccoll_W == null)
					{
						_Ccoll_W = TearOff.Ccoll;
					}
					
					return _Ccoll_W; 
				}
			}
		

			public WhereParameter Acoll
			{
				get 
				{ 
					if(_Acoll_W == null)
					{
						_Acoll_W = TearOff.Acoll;
					}
					
					return _Acoll_W; 
				}
			}
		

			public WhereParameter Ctrans
			{
				get 
				{ 
					if(_Ctrans_W == null)
					{
						_Ctrans_W = TearOff.Ctrans;
					}
					
					return _Ctrans_W; 
				}
			}
		

			/// <summary>
			/// Atrans stores into _Atrans_W, which is declared among the fields below like the
			/// rest.
			/// </summary>
			public WhereParameter Atrans
			{
				get 
				{ 
					if(_Atrans_W == null)
					{
						_Atrans_W = TearOff.Atrans;
					}
					
					return _Atrans_W; 
				}
			}
		
			/// <summary>
			/// Backing fields, one per column name, each starting null. Null is the "not yet
			/// fetched" marker that each getter tests, so resetting a field to null makes the next
			/// read of its property take the value from TearOff again.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Park_W = null;
			private WhereParameter _Year_W = null;
			private WhereParameter _Directory_W = null;
			private WhereParameter _Center_W = null;
			private WhereParameter _Ccatarch_W = null;
			private WhereParameter _Acatarch_W = null;
			private WhereParameter _Ccatethn_W = null;
			private WhereParameter _Acatethn_W = null;
			private WhereParameter _Ccathist_W = null;
			private WhereParameter _Acathist_W = null;
			private WhereParameter _Ccatarcv_W = null;
			private WhereParameter _Acatarcv_W = null;
			private WhereParameter _Ccatbio_W = null;
			private WhereParameter _Acatbio_W = null;
			private WhereParameter _Ccatpal_W = null;
			private WhereParameter _Acatpal_W = null;
			private WhereParameter _Ccatgeo_W = null;
			private WhereParameter _Acatgeo_W = null;
			private WhereParameter _Tcatarch_W = null;
			private WhereParameter _Tcatethn_W = null;
			private WhereParameter _Tcathist_W = null;
			private WhereParameter _Tcatarcv_W = null;
			private WhereParameter _Tcatbio_W = null;
			private WhereParameter _Tcatpal_W = null;
			private WhereParameter _Tcatgeo_W = null;
			private WhereParameter _Tcattot_W = null;
			private WhereParameter _Caccarch_W = null;
			private WhereParameter _Aaccarch_W = null;
			private WhereParameter _Caccethn_W = null;
			private WhereParameter _Aaccethn_W = null;
			private WhereParameter _Cacchist_W = null;
			private WhereParameter _Aacchist_W = null;
			private WhereParameter _Caccarcv_W = null;
			private WhereParameter _Aaccarcv_W = null;
			private WhereParameter _Caccbio_W = null;
			private WhereParameter _Aaccbio_W = null;
			private WhereParameter _Caccpal_W = null;
			private WhereParameter _Aaccpal_W = null;
			private WhereParameter _Caccgeo_W = null;
			private WhereParameter _Aaccgeo_W = null;
			private WhereParameter _Cgifts_W = null;
			private WhereParameter _Agifts_W = null;
			private WhereParameter _Cexch_W = null;
			private WhereParameter _Aexch_W = null;
			private WhereParameter _Cpurch_W = null;
			private WhereParameter _Apurch_W = null;
			private WhereParameter _Ccoll_W = null;
			private WhereParameter _Acoll_W = null;
			private WhereParameter _Ctrans_W = null;
			private WhereParameter _Atrans_W = null;
			/// <summary>
			/// From _Cincome_W onward the naming is the same: the column name plus _W, starting
			/// null. Any getter over one of these fields keeps the one-object-per-column rule only
			/// if it tests and fills that field alone, from the TearOff member of the same name.
			/// </summary>
			private WhereParameter _Cincome_W = null;
			private WhereParameter _Aincome_W = null;
			private WhereParameter _Cdeexch_W = null;
			private WhereParameter _Adeexch_W = null;
			private WhereParameter _Cdetrans_W = null;
			private WhereParameter _Adetrans_W = null;
			private WhereParameter _Cdeloss_W = null;
			private WhereParameter _Adeloss_W = null;
			private WhereParameter _Cdetheft_W = null;
			private WhereParameter _Adetheft_W = null;
			private WhereParameter _Cdeloan_W = null;
			private WhereParameter _Adeloan_W = null;
			private WhereParameter _Cdenagpra_W = null;
			private WhereParameter _Adenagpra_W = null;
			private WhereParameter _Cdeothr1_W = null;
			private WhereParameter _Cdeothr2_W = null;
			private WhereParameter _Cdeothr3_W = null;
			private WhereParameter _Cdeothr4_W = null;
			private WhereParameter _Cdeothr5_W = null;
			private WhereParameter _Adeothr1_W = null;
			private WhereParameter _Adeothr2_W = null;
			private WhereParameter _Adeothr3_W = null;
			private WhereParameter _Adeothr4_W = null;
			private WhereParameter _Adeothr5_W = null;
			private WhereParameter _Cdearch_W = null;
			private WhereParameter _Adearch_W = null;
			private WhereParameter _Cdeethn_W = null;
			private WhereParameter _Adeethn_W = null;
			private WhereParameter _Cdehist_W = null;
			private WhereParameter _Adehist_W = null;
			private WhereParameter _Cdearcv_W = null;
			private WhereParameter _Adearcv_W = null;
			private WhereParameter _Cdebio_W = null;
			private WhereParameter _Adebio_W = null;
			private WhereParameter _Cdepal_W = null;
			private WhereParameter _Adepal_W = null;
			private WhereParameter _Cdegeo_W = null;
			private WhereParameter _Adegeo_W = null;
			private WhereParameter _Coutloans_W = null;
			private WhereParameter _Aoutloans_W = null;
			private WhereParameter _Coutobj_W = null;
			private WhereParameter _Aoutobj_W = null;
			private WhereParameter _Cexbobj_W = null;
			private WhereParameter _Aexbobj_W = null;
			private WhereParameter _Cresreq_W = null;
			private WhereParameter _Aresreq_W = null;
			private WhereParameter _Coutreq_W = null;
			private WhereParameter _Aoutreq_W = null;
			private WhereParameter _Catarch_W = null;
			private WhereParameter _Newarch_W = null;
			private WhereParameter _Adjarch_W = null;
			private WhereParameter _Catethn_W = null;
			private WhereParameter _Newethn_W = null;
			private WhereParameter _Adjethn_W = null;
			private WhereParameter _Cathist_W = null;
			private WhereParameter _Newhist_W = null;
			private WhereParameter _Adjhist_W = null;
			private WhereParameter _Catarcv_W = null;
			private WhereParameter _Newarcv_W = null;
			private WhereParameter _Adjarcv_W = null;
			private WhereParameter _Catbio_W = null;
			private WhereParameter _Newbio_W = null;
			private WhereParameter _Adjbio_W = null;
			private WhereParameter _Catpal_W = null;
			private WhereParameter _Newpal_W = null;
			private WhereParameter _Adjpal_W = null;
			private WhereParameter _Catgeo_W = null;
			private WhereParameter _Newgeo_W = null;
			private WhereParameter _Adjgeo_W = null;
			private WhereParameter _Cattot_W = null;
			private WhereParameter _Bakarch_W = null;
			private WhereParameter _Cbakarch_W = null;
			private WhereParameter _Abakarch_W = null;
			private WhereParameter _Bakethn_W = null;
			private WhereParameter _Cbakethn_W = null;
			private WhereParameter _Abakethn_W = null;
			private WhereParameter _Bakhist_W = null;
			private WhereParameter _Cbakhist_W = null;
			private WhereParameter _Abakhist_W = null;
			private WhereParameter _Bakarcv_W = null;
			private WhereParameter _Cbakarcv_W = null;
			private WhereParameter _Abakarcv_W = null;
			private WhereParameter _Bakbio_W = null;
			private WhereParameter _Cbakbio_W = null;
			private WhereParameter _Abakbio_W = null;
			private WhereParameter _Bakpal_W = null;
			private WhereParameter _Cbakpal_W = null;
			private WhereParameter _Abakpal_W = null;
			private WhereParameter _Bakgeo_W = null;
			private WhereParameter _Cbakgeo_W = null;
			private WhereParameter _Abakgeo_W = null;
			private WhereParameter _Baktot_W = null;
			private WhereParameter _Totarch_W = null;
			private WhereParameter _Totethn_W = null;
			private WhereParameter _Tothist_W = null;
			private WhereParameter _Totarcv_W = null;
			private WhereParameter _Totbio_W = null;
			private WhereParameter _Totpal_W = null;
			private WhereParameter _Totgeo_W = null;
			private WhereParameter _Tottotal_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Comp_W = null;
			private WhereParameter _Notes1_W = null;
			private WhereParameter _Notes2_W = null;
			private WhereParameter _Notes3_W = null;
			private WhereParameter _Notes4_W = null;
			private WhereParameter _Notes5_W = null;
			private WhereParameter _Notes6_W = null;
			private WhereParameter _Notes7_W = null;
			private WhereParameter _Notes8_W = null;
			private WhereParameter _Ccatoth_W = null;
			private WhereParameter _Acatoth_W = null;
			private WhereParameter _Cbakoth_W = null;
			private WhereParameter _Abakoth_W = null;
			private WhereParameter _Tcatoth_W = null;
			private WhereParameter _Catoth_W = null;
			private WhereParameter _Bakoth_W = null;
			private WhereParameter _Tototh_W = null;
			private WhereParameter _Newoth_W = null;
			private WhereParameter _Adjoth_W = null;
			/// <summary>
			/// C# identifiers are case-sensitive, so a getter must use the exact casing of these
			/// mixed-case fields. For example, _CCatArchN_W and _Ccatarchn_W would be two different
			/// fields.
			/// </summary>
			private WhereParameter _CCatArt_W = null;
			private WhereParameter _ACatArt_W = null;
			private WhereParameter _CCatArchN_W = null;
			private WhereParameter _ACatArchN_W = null;
			private WhereParameter _CCatEthnN_W = null;
			private WhereParameter _ACatEthnN_W = null;
			private WhereParameter _CCatHistN_W = null;
			private WhereParameter _ACatHistN_W = null;
			private WhereParameter _CCatArcvN_W = null;
			private WhereParameter _ACatArcvN_W = null;
			private WhereParameter _CCatArtN_W = null;
			private WhereParameter _ACatArtN_W = null;
			private WhereParameter _CCatBioN_W = null;
			private WhereParameter _ACatBioN_W = null;
			private WhereParameter _CCatPalN_W = null;
			private WhereParameter _ACatPalN_W = null;
			private WhereParameter _CCatGeoN_W = null;
			private WhereParameter _ACatGeoN_W = null;
			private WhereParameter _CBakArt_W = null;
			private WhereParameter _ABakArt_W = null;
			private WhereParameter _CBakArchN_W = null;
			private WhereParameter _ABakArchN_W = null;
			private WhereParameter _CBakEthnN_W = null;
			private WhereParameter _ABakEthnN_W = null;
			private WhereParameter _CBakHistN_W = null;
			private WhereParameter _ABakHistN_W = null;
			private WhereParameter _CBakArcvN_W = null;
			private WhereParameter _ABakArcvN_W = null;
			private WhereParameter _CBakArtN_W = null;
			private WhereParameter _ABakArtN_W = null;
			private WhereParameter _CBakBioN_W = null;
			private WhereParameter _ABakBioN_W = null;
			private WhereParameter _CBakPalN_W = null;
			private WhereParameter _ABakPalN_W = null;
			private WhereParameter _CBakGeoN_W = null;
			private WhereParameter _ABakGeoN_W = null;
			private WhereParameter _TCatArt_W = null;
			private WhereParameter _CatArt_W = null;
			private WhereParameter _CatArchN_W = null;
			private WhereParameter _CatEthnN_W = null;
			private WhereParameter _CatHistN_W = null;
			private WhereParameter _CatArcvN_W = null;
			private WhereParameter _CatArtN_W = null;
			private WhereParameter _CatBioN_W = null;
			private WhereParameter _CatPalN_W = null;
			private WhereParameter _CatGeoN_W = null;
			private WhereParameter _CatTotN_W = null;
			private WhereParameter _BakArt_W = null;
			private WhereParameter _BakArchN_W = null;
			private WhereParameter _BakEthnN_W = null;
			private WhereParameter _BakHistN_W = null;
			private WhereParameter _BakArcvN_W = null;
			private WhereParameter _BakArtN_W = null;
			private WhereParameter _BakBioN_W = null;
			private WhereParameter _BakPalN_W = null;
			private WhereParameter _BakGeoN_W = null;
			private WhereParameter _BakTotN_W = null;
			private WhereParameter _TotArt_W = null;
			private WhereParameter _CAccArt_W = null;
			private WhereParameter _AAccArt_W = null;
			private WhereParameter _CDeArt_W = null;
			private WhereParameter _ADeArt_W = null;
			private WhereParameter _NewArt_W = null;
			private WhereParameter _AdjArt_W = null;
			private WhereParameter _NewArchN_W = null;
			private WhereParameter _AdjArchN_W = null;
			private WhereParameter _NewEthnN_W = null;
			private WhereParameter _AdjEthnN_W = null;
			private WhereParameter _NewHistN_W = null;
			private WhereParameter _AdjHistN_W = null;
			private WhereParameter _NewArcvN_W = null;
			private WhereParameter _AdjArcvN_W = null;
			private WhereParameter _NewArtN_W = null;
			private WhereParameter _AdjArtN_W = null;
			private WhereParameter _NewBioN_W = null;
			private WhereParameter _AdjBioN_W = null;
			private WhereParameter _NewPalN_W = null;
			private WhereParameter _AdjPalN_W = null;
			private WhereParameter _NewGeoN_W = null;
			private WhereParameter _AdjGeoN_W = null;
			private WhereParameter _CExhibit_W = null;
			private WhereParameter _AExhibit_W = null;
			private WhereParameter _Quarter_W = null;
			/// <summary>
			/// Filled by the constructor from its argument. It is the only state the clause
			/// receives from outside, because the column fields and _tearOff all start empty.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read, and after that the single tear-off that every
			/// column getter draws from. Because it is created lazily, a clause whose properties
			/// are never read creates no tear-off at all.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		#endregion
	}
	
}
