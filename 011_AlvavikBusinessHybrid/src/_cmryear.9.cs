/*
 * Gives each column of one database table a named string constant and maps a column name, in any
 * letter case, to the name of the matching property. The only logic is ColumnNames.ToPropertyName,
 * which builds a static Hashtable the first time it is called and reads from it on every later
 * call. Keys are the constant values in lower case, and values are the property names. The
 * enclosing abstract partial class derives from the dOOdads SqlClientEntity base, so these names
 * sit beside that library's SQL Server entity code. Adding a column means adding both a constant
 * and a matching entry in ToPropertyName.
 */
using System;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Encapsulates the 'cmryear' table
	/// </summary>

	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Every member here is static (the constants, the table and the method), so callers use
		/// ColumnNames.Id or ColumnNames.ToPropertyName(...) directly and no instance ever holds
		/// state. Because the class is nested, other code reaches it as _cmryear.ColumnNames.
		/// </summary>
		public class ColumnNames
		{
		/// <summary>
		/// Lookup table shared by every caller in the process, from lower-cased column name to
		/// property name. It stays null until the first ToPropertyName call fills it. After that
		/// the same table is reused, so an entry added here at run time would be seen by all later
		/// lookups.
		/// </summary>
		static private Hashtable ht;
		/// <summary>
		/// The null check means the table is built only on the first call. Every later call skips
		/// straight to the lookup. The argument is lower-cased before indexing, and so were the
		/// keys, so "CCATARCH", "ccatarch" and "Ccatarch" all return "Ccatarch". Mixed-case columns
		/// work the same way: "ccatartn" finds the CCatArtN key "ccatartn" and returns "CCatArtN".
		/// A name with no entry makes the Hashtable indexer return null, and the cast passes that
		/// null back instead of throwing. A null argument throws NullReferenceException at ToLower.
		/// A constant with no entry here always maps to null.
		/// </summary>
		public static string ToPropertyName(string columnName) { if(ht == null) { ht = new Hashtable();  ht[Id.ToLower()] = "Id";ht[Park.ToLower()] = "Park";ht[Year.ToLower()] = "Year";ht[Directory.ToLower()] = "Directory";ht[Center.ToLower()] = "Center";ht[Ccatarch.ToLower()] = "Ccatarch";ht[Acatarch.ToLower()] = "Acatarch";ht[Ccatethn.ToLower()] = "Ccatethn";ht[Acatethn.ToLower()] = "Acatethn";ht[Ccathist.ToLower()] = "Ccathist";ht[Acathist.ToLower()] = "Acathist";ht[Ccatarcv.ToLower()] = "Ccatarcv";ht[Acatarcv.ToLower()] = "Acatarcv";ht[Ccatbio.ToLower()] = "Ccatbio";ht[Acatbio.ToLower()] = "Acatbio";ht[Ccatpal.ToLower()] = "Ccatpal";ht[Acatpal.ToLower()] = "Acatpal";ht[Ccatgeo.ToLower()] = "Ccatgeo";ht[Acatgeo.ToLower()] = "Acatgeo";ht[Tcatarch.ToLower()] = "Tcatarch";ht[Tcatethn.ToLower()] = "Tcatethn";ht[Tcathist.ToLower()] = "Tcathist";ht[Tcatarcv.ToLower()] = "Tcatarcv";ht[Tcatbio.ToLower()] = "Tcatbio";ht[Tcatpal.ToLower()] = "Tcatpal";ht[Tcatgeo.ToLower()] = "Tcatgeo";ht[Tcattot.ToLower()] = "Tcattot";ht[Caccarch.ToLower()] = "Caccarch";ht[Aaccarch.ToLower()] = "Aaccarch";ht[Caccethn.ToLower()] = "Caccethn";ht[Aaccethn.ToLower()] = "Aaccethn";ht[Cacchist.ToLower()] = "Cacchist";ht[Aacchist.ToLower()] = "Aacchist";ht[Caccarcv.ToLower()] = "Caccarcv";ht[Aaccarcv.ToLower()] = "Aaccarcv";ht[Caccbio.ToLower()] = "Caccbio";ht[Aaccbio.ToLower()] = "Aaccbio";ht[Caccpal.ToLower()] = "Caccpal";ht[Aaccpal.ToLower()] = "Aaccpal";ht[Caccgeo.ToLower()] = "Caccgeo";ht[Aaccgeo.ToLower()] = "Aaccgeo";ht[Cgifts.ToLower()] = "Cgifts";ht[Agifts.ToLower()] = "Agifts";ht[Cexch.ToLower()] = "Cexch";ht[Aexch.ToLower()] = "Aexch";ht[Cpurch.ToLower()] = "Cpurch";ht[Apurch.ToLower()] = "Apurch";ht[Ccoll.ToLower()] = "Ccoll";ht[Acoll.ToLower()] = "Acoll";ht[Ctrans.ToLower()] = "Ctrans";ht[Atrans.ToLower()] = "Atrans";ht[Cincome.ToLower()] = "Cincome";ht[Aincome.ToLower()] = "Aincome";ht[Cdeexch.ToLower()] = "Cdeexch";ht[Adeexch.ToLower()] = "Adeexch";ht[Cdetrans.ToLower()] = "Cdetrans";ht[Adetrans.ToLower()] = "Adetrans";ht[Cdeloss.ToLower()] = "Cdeloss";ht[Adeloss.ToLower()] = "Adeloss";ht[Cdetheft.ToLower()] = "Cdetheft";ht[Adetheft.ToLower()] = "Adetheft";ht[Cdeloan.ToLower()] = "Cdeloan";ht[Adeloan.ToLower()] = "Adeloan";ht[Cdenagpra.ToLower()] = "Cdenagpra";ht[Adenagpra.ToLower()] = "Adenagpra";ht[Cdeothr1.ToLower()] = "Cdeothr1";ht[Cdeothr2.ToLower()] = "Cdeothr2";ht[Cdeothr3.ToLower()] = "Cdeothr3";ht[Cdeothr4.ToLower()] = "Cdeothr4";ht[Cdeothr5.ToLower()] = "Cdeothr5";ht[Adeothr1.ToLower()] = "Adeothr1";ht[Adeothr2.ToLower()] = "Adeothr2";ht[Adeothr3.ToLower()] = "Adeothr3";ht[Adeothr4.ToLower()] = "Adeothr4";ht[Adeothr5.ToLower()] = "Adeothr5";ht[Cdearch.ToLower()] = "Cdearch";ht[Adearch.ToLower()] = "Adearch";ht[Cdeethn.ToLower()] = "Cdeethn";ht[Adeethn.ToLower()] = "Adeethn";ht[Cdehist.ToLower()] = "Cdehist";ht[Adehist.ToLower()] = "Adehist";ht[Cdearcv.ToLower()] = "Cdearcv";ht[Adearcv.ToLower()] = "Adearcv";ht[Cdebio.ToLower()] = "Cdebio";ht[Adebio.ToLower()] = "Adebio";ht[Cdepal.ToLower()] = "Cdepal";ht[Adepal.ToLower()] = "Adepal";ht[Cdegeo.ToLower()] = "Cdegeo";ht[Adegeo.ToLower()] = "Adegeo";ht[Coutloans.ToLower()] = "Coutloans";ht[Aoutloans.ToLower()] = "Aoutloans";ht[Coutobj.ToLower()] = "Coutobj";ht[Aoutobj.ToLower()] = "Aoutobj";ht[Cexbobj.ToLower()] = "Cexbobj";ht[Aexbobj.ToLower()] = "Aexbobj";ht[Cresreq.ToLower()] = "Cresreq";ht[Aresreq.ToLower()] = "Aresreq";ht[Coutreq.ToLower()] = "Coutreq";ht[Aoutreq.ToLower()] = "Aoutreq";ht[Catarch.ToLower()] = "Catarch";ht[Newarch.ToLower()] = "Newarch";ht[Adjarch.ToLower()] = "Adjarch";ht[Catethn.ToLower()] = "Catethn";ht[Newethn.ToLower()] = "Newethn";ht[Adjethn.ToLower()] = "Adjethn";ht[Cathist.ToLower()] = "Cathist";ht[Newhist.ToLower()] = "Newhist";ht[Adjhist.ToLower()] = "Adjhist";ht[Catarcv.ToLower()] = "Catarcv";ht[Newarcv.ToLower()] = "Newarcv";ht[Adjarcv.ToLower()] = "Adjarcv";ht[Catbio.ToLower()] = "Catbio";ht[Newbio.ToLower()] = "Newbio";ht[Adjbio.ToLower()] = "Adjbio";ht[Catpal.ToLower()] = "Catpal";ht[Newpal.ToLower()] = "Newpal";ht[Adjpal.ToLower()] = "Adjpal";ht[Catgeo.ToLower()] = "Catgeo";ht[Newgeo.ToLower()] = "Newgeo";ht[Adjgeo.ToLower()] = "Adjgeo";ht[Cattot.ToLower()] = "Cattot";ht[Bakarch.ToLower()] = "Bakarch";ht[Cbakarch.ToLower()] = "Cbakarch";ht[Abakarch.ToLower()] = "Abakarch";ht[Bakethn.ToLower()] = "Bakethn";ht[Cbakethn.ToLower()] = "Cbakethn";ht[Abakethn.ToLower()] = "Abakethn";ht[Bakhist.ToLower()] = "Bakhist";ht[Cbakhist.ToLower()] = "Cbakhist";ht[Abakhist.ToLower()] = "Abakhist";ht[Bakarcv.ToLower()] = "Bakarcv";ht[Cbakarcv.ToLower()] = "Cbakarcv";ht[Abakarcv.ToLower()] = "Abakarcv";ht[Bakbio.ToLower()] = "Bakbio";ht[Cbakbio.ToLower()] = "Cbakbio";ht[Abakbio.ToLower()] = "Abakbio";ht[Bakpal.ToLower()] = "Bakpal";ht[Cbakpal.ToLower()] = "Cbakpal";ht[Abakpal.ToLower()] = "Abakpal";ht[Bakgeo.ToLower()] = "Bakgeo";ht[Cbakgeo.ToLower()] = "Cbakgeo";ht[Abakgeo.ToLower()] = "Abakgeo";ht[Baktot.ToLower()] = "Baktot";ht[Totarch.ToLower()] = "Totarch";ht[Totethn.ToLower()] = "Totethn";ht[Tothist.ToLower()] = "Tothist";ht[Totarcv.ToLower()] = "Totarcv";ht[Totbio.ToLower()] = "Totbio";ht[Totpal.ToLower()] = "Totpal";ht[Totgeo.ToLower()] = "Totgeo";ht[Tottotal.ToLower()] = "Tottotal";ht[Notes.ToLower()] = "Notes";ht[Comp.ToLower()] = "Comp";ht[Notes1.ToLower()] = "Notes1";ht[Notes2.ToLower()] = "Notes2";ht[Notes3.ToLower()] = "Notes3";ht[Notes4.ToLower()] = "Notes4";ht[Notes5.ToLower()] = "Notes5";ht[Notes6.ToLower()] = "Notes6";ht[Notes7.ToLower()] = "Notes7";ht[Notes8.ToLower()] = "Notes8";ht[Ccatoth.ToLower()] = "Ccatoth";ht[Acatoth.ToLower()] = "Acatoth";ht[Cbakoth.ToLower()] = "Cbakoth";ht[Abakoth.ToLower()] = "Abakoth";ht[Tcatoth.ToLower()] = "Tcatoth";ht[Catoth.ToLower()] = "Catoth";ht[Bakoth.ToLower()] = "Bakoth";ht[Tototh.ToLower()] = "Tototh";ht[Newoth.ToLower()] = "Newoth";ht[Adjoth.ToLower()] = "Adjoth";ht[CCatArt.ToLower()] = "CCatArt";ht[ACatArt.ToLower()] = "ACatArt";ht[CCatArchN.ToLower()] = "CCatArchN";ht[ACatArchN.ToLower()] = "ACatArchN";ht[CCatEthnN.ToLower()] = "CCatEthnN";ht[ACatEthnN.ToLower()] = "ACatEthnN";ht[CCatHistN.ToLower()] = "CCatHistN";ht[ACatHistN.ToLower()] = "ACatHistN";ht[CCatArcvN.ToLower()] = "CCatArcvN";ht[ACatArcvN.ToLower()] = "ACatArcvN";ht[CCatArtN.ToLower()] = "CCatArtN";ht[ACatArtN.ToLower()] = "ACatArtN";ht[CCatBioN.ToLower()] = "CCatBioN";ht[ACatBioN.ToLower()] = "ACatBioN";ht[CCatPalN.ToLower()] = "CCatPalN";ht[ACatPalN.ToLower()] = "ACatPalN";ht[CCatGeoN.ToLower()] = "CCatGeoN";ht[ACatGeoN.ToLower()] = "ACatGeoN";ht[CBakArt.ToLower()] = "CBakArt";ht[ABakArt.ToLower()] = "ABakArt";ht[CBakArchN.ToLower()] = "CBakArchN";ht[ABakArchN.ToLower()] = "ABakArchN";ht[CBakEthnN.ToLower()] = "CBakEthnN";ht[ABakEthnN.ToLower()] = "ABakEthnN";ht[CBakHistN.ToLower()] = "CBakHistN";ht[ABakHistN.ToLower()] = "ABakHistN";ht[CBakArcvN.ToLower()] = "CBakArcvN";ht[ABakArcvN.ToLower()] = "ABakArcvN";ht[CBakArtN.ToLower()] = "CBakArtN";ht[ABakArtN.ToLower()] = "ABakArtN";ht[CBakBioN.ToLower()] = "CBakBioN";ht[ABakBioN.ToLower()] = "ABakBioN";ht[CBakPalN.ToLower()] = "CBakPalN";ht[ABakPalN.ToLower()] = "ABakPalN";ht[CBakGeoN.ToLower()] = "CBakGeoN";ht[ABakGeoN.ToLower()] = "ABakGeoN";ht[TCatArt.ToLower()] = TCatArt;ht[CatArt.ToLower()] = CatArt;ht[CatArchN.ToLower()] = CatArchN;ht[CatEthnN.ToLower()] = CatEthnN;ht[CatHistN.ToLower()] = CatHistN;ht[CatArcvN.ToLower()] = CatArcvN;ht[CatArtN.ToLower()] = CatArtN;ht[CatBioN.ToLower()] = CatBioN;ht[CatPalN.ToLower()] = CatPalN;ht[CatGeoN.ToLower()] = CatGeoN;ht[CatTotN.ToLower()] = CatTotN;ht[BakArt.ToLower()] = BakArt;ht[BakArchN.ToLower()] = BakArchN;ht[BakEthnN.ToLower()] = BakEthnN;ht[BakHistN.ToLower()] = BakHistN;ht[BakArcvN.ToLower()] = BakArcvN;ht[BakArtN.ToLower()] = BakArtN;ht[BakBioN.ToLower()] = BakBioN;ht[BakPalN.ToLower()] = BakPalN;ht[BakGeoN.ToLower()] = BakGeoN;ht[BakTotN.ToLower()] = BakTotN;ht[TotArt.ToLower()] = TotArt;ht[CAccArt.ToLower()] = "CAccArt";ht[AAccArt.ToLower()] = "AAccArt";ht[CDeArt.ToLower()] = "CDeArt";ht[ADeArt.ToLower()] = "ADeArt";ht[NewArt.ToLower()] = NewArt;ht[AdjArt.ToLower()] = AdjArt;ht[NewArchN.ToLower()] = NewArchN;ht[AdjArchN.ToLower()] = AdjArchN;ht[NewEthnN.ToLower()] = NewEthnN;ht[AdjEthnN.ToLower()] = AdjEthnN;ht[NewHistN.ToLower()] = NewHistN;ht[AdjHistN.ToLower()] = AdjHistN;ht[NewArcvN.ToLower()] = NewArcvN;ht[AdjArcvN.ToLower()] = AdjArcvN;ht[NewArtN.ToLower()] = NewArtN;ht[AdjArtN.ToLower()] = AdjArtN;ht[NewBioN.ToLower()] = NewBioN;ht[AdjBioN.ToLower()] = AdjBioN;ht[NewPalN.ToLower()] = NewPalN;ht[AdjPalN.ToLower()] = AdjPalN;ht[NewGeoN.ToLower()] = NewGeoN;ht[AdjGeoN.ToLower()] = AdjGeoN;ht[CExhibit.ToLower()] = "CExhibit";ht[AExhibit.ToLower()] = "AExhibit";ht[Quarter.ToLower()] = Quarter; } return (string)ht[columnName.ToLower()]; }
			/// <summary>
			/// These are const fields, so C# copies each value into any assembly that uses it when
			/// that assembly is compiled. Changing a value here therefore needs those callers
			/// rebuilt as well. Id, Park, Year, Directory and Center map to property names that are
			/// the same words with a capital first letter.
			/// </summary>
			public const string Id = "id";
			public const string Park = "park";
			public const string Year = "year";
			public const string Directory = "directory";
			public const string Center = "center";
			/// <summary>
			/// From here to Acatgeo the constants come in pairs whose names begin with C and A.
			/// Each pair shares a suffix, taken in order from arch, ethn, hist, arcv, bio, pal and
			/// geo. That gives seven pairs and fourteen constants.
			/// </summary>
			public const string Ccatarch = "ccatarch";
			public const string Acatarch = "acatarch";
			public const string Ccatethn = "ccatethn";
			public const string Acatethn = "acatethn";
			public const string Ccathist = "ccathist";
			public const string Acathist = "acathist";
			public const string Ccatarcv = "ccatarcv";
			public const string Acatarcv = "acatarcv";
			public const string Ccatbio = "ccatbio";
			public const string Acatbio = "acatbio";
			public const string Ccatpal = "ccatpal";
			public const string Acatpal = "acatpal";
			public const string Ccatgeo = "ccatgeo";
			public const string Acatgeo = "acatgeo";
			/// <summary>
			/// Tcat names use the same seven suffixes and then add Tcattot, for eight constants
			/// with no A partners.
			/// </summary>
			public const string Tcatarch = "tcatarch";
			public const string Tcatethn = "tcatethn";
			public const string Tcathist = "tcathist";
			public const string Tcatarcv = "tcatarcv";
			public const string Tcatbio = "tcatbio";
			public const string Tcatpal = "tcatpal";
			public const string Tcatgeo = "tcatgeo";
			public const string Tcattot = "tcattot";
			/// <summary>
			/// Cacc and Aacc pairs use the same seven suffixes and order as the Ccat and Acat pairs
			/// above.
			/// </summary>
			public const string Caccarch = "caccarch";
			public const string Aaccarch = "aaccarch";
			public const string Caccethn = "caccethn";
			public const string Aaccethn = "aaccethn";
			public const string Cacchist = "cacchist";
			public const string Aacchist = "aacchist";
			public const string Caccarcv = "caccarcv";
			public const string Aaccarcv = "aaccarcv";
			public const string Caccbio = "caccbio";
			public const string Aaccbio = "aaccbio";
			public const string Caccpal = "caccpal";
			public const string Aaccpal = "aaccpal";
			public const string Caccgeo = "caccgeo";
			public const string Aaccgeo = "aaccgeo";
			/// <summary>
			/// Six C/A pairs follow, with suffixes gifts, exch, purch, coll, trans and income.
			/// These lie outside the seven-suffix set.
			/// </summary>
			public const string Cgifts = "cgifts";
			public const string Agifts = "agifts";
			public const string Cexch = "cexch";
			public const string Aexch = "aexch";
			public const string Cpurch = "cpurch";
			public const string Apurch = "apurch";
			public const string Ccoll = "ccoll";
			public const string Acoll = "acoll";
			public const string Ctrans = "ctrans";
			public const string Atrans = "atrans";
			public const string Cincome = "cincome";
			public const string Aincome = "aincome";
			/// <summary>
			/// Cde and Ade pairs follow for exch, trans, loss, theft, loan and nagpra. They are
			/// interleaved C then A, like the pairs above.
			/// </summary>
			public const string Cdeexch = "cdeexch";
			public const string Adeexch = "adeexch";
			public const string Cdetrans = "cdetrans";
			public const string Adetrans = "adetrans";
			public const string Cdeloss = "cdeloss";
			public const string Adeloss = "adeloss";
			public const string Cdetheft = "cdetheft";
			public const string Adetheft = "adetheft";
			public const string Cdeloan = "cdeloan";
			public const string Adeloan = "adeloan";
			public const string Cdenagpra = "cdenagpra";
			public const string Adenagpra = "adenagpra";
			/// <summary>
			/// The five numbered Cdeothr constants come before all five Adeothr ones instead of
			/// alternating. ToPropertyName adds them in this same order, and order does not affect
			/// lookup.
			/// </summary>
			public const string Cdeothr1 = "cdeothr1";
			public const string Cdeothr2 = "cdeothr2";
			public const string Cdeothr3 = "cdeothr3";
			public const string Cdeothr4 = "cdeothr4";
			public const string Cdeothr5 = "cdeothr5";
			public const string Adeothr1 = "adeothr1";
			public const string Adeothr2 = "adeothr2";
			public const string Adeothr3 = "adeothr3";
			public const string Adeothr4 = "adeothr4";
			public const string Adeothr5 = "adeothr5";
			/// <summary>
			/// Cde and Ade pairs for the seven-suffix set (arch through geo). They are distinct
			/// from the Cde/Ade pairs above that end in exch, trans and so on.
			/// </summary>
			public const string Cdearch = "cdearch";
			public const string Adearch = "adearch";
			public const string Cdeethn = "cdeethn";
			public const string Adeethn = "adeethn";
			public const string Cdehist = "cdehist";
			public const string Adehist = "adehist";
			public const string Cdearcv = "cdearcv";
			public const string Adearcv = "adearcv";
			public const string Cdebio = "cdebio";
			public const string Adebio = "adebio";
			public const string Cdepal = "cdepal";
			public const string Adepal = "adepal";
			public const string Cdegeo = "cdegeo";
			public const string Adegeo = "adegeo";
			/// <summary>
			/// Five more C/A pairs: outloans, outobj, exbobj, resreq and outreq.
			/// </summary>
			public const string Coutloans = "coutloans";
			public const string Aoutloans = "aoutloans";
			public const string Coutobj = "coutobj";
			public const string Aoutobj = "aoutobj";
			public const string Cexbobj = "cexbobj";
			public const string Aexbobj = "aexbobj";
			public const string Cresreq = "cresreq";
			public const string Aresreq = "aresreq";
			public const string Coutreq = "coutreq";
			public const string Aoutreq = "aoutreq";
			/// <summary>
			/// Triples of Cat, New and Adj names follow for each of the seven suffixes, giving 21
			/// constants. They end with the single Cattot on the line after Adjgeo.
			/// </summary>
			public const string Catarch = "catarch";
			public const string Newarch = "newarch";
			public const string Adjarch = "adjarch";
			public const string Catethn = "catethn";
			public const string Newethn = "newethn";
			public const string Adjethn = "adjethn";
			public const string Cathist = "cathist";
			public const string Newhist = "newhist";
			public const string Adjhist = "adjhist";
			public const string Catarcv = "catarcv";
			public const string Newarcv = "newarcv";
			public const string Adjarcv = "adjarcv";
			public const string Catbio = "catbio";
			public const string Newbio = "newbio";
			public const string Adjbio = "adjbio";
			public const string Catpal = "catpal";
			public const string Newpal = "newpal";
			public const string Adjpal = "adjpal";
			public const string Catgeo = "catgeo";
			public const string Newgeo = "newgeo";
			public const string Adjgeo = "adjgeo";
			/// <summary>
			/// Cattot has no New or Adj partner, unlike the triples before it.
			/// </summary>
			public const string Cattot = "cattot";
			/// <summary>
			/// Triples of Bak, Cbak and Abak names follow for the seven suffixes. Note the
			/// different lead-in compared with the Cat triples: the bare Bak name comes first here.
			/// Baktot closes the run.
			/// </summary>
			public const string Bakarch = "bakarch";
			public const string Cbakarch = "cbakarch";
			public const string Abakarch = "abakarch";
			public const string Bakethn = "bakethn";
			public const string Cbakethn = "cbakethn";
			public const string Abakethn = "abakethn";
			public const string Bakhist = "bakhist";
			public const string Cbakhist = "cbakhist";
			public const string Abakhist = "abakhist";
			public const string Bakarcv = "bakarcv";
			public const string Cbakarcv = "cbakarcv";
			public const string Abakarcv = "abakarcv";
			public const string Bakbio = "bakbio";
			public const string Cbakbio = "cbakbio";
			public const string Abakbio = "abakbio";
			public const string Bakpal = "bakpal";
			public const string Cbakpal = "cbakpal";
			public const string Abakpal = "abakpal";
			public const string Bakgeo = "bakgeo";
			public const string Cbakgeo = "cbakgeo";
			public const string Abakgeo = "abakgeo";
			/// <summary>
			/// Baktot is the only Bak name without C and A partners.
			/// </summary>
			public const string Baktot = "baktot";
			/// <summary>
			/// Tot names for the seven suffixes, followed by Tottotal.
			/// </summary>
			public const string Totarch = "totarch";
			public const string Totethn = "totethn";
			public const string Tothist = "tothist";
			public const string Totarcv = "totarcv";
			public const string Totbio = "totbio";
			public const string Totpal = "totpal";
			public const string Totgeo = "totgeo";
			public const string Tottotal = "tottotal";
			/// <summary>
			/// Notes and Comp come first, then Notes1 to Notes8 as separate columns. ToPropertyName
			/// maps each to the same word with a capital first letter.
			/// </summary>
			public const string Notes = "notes";
			public const string Comp = "comp";
			public const string Notes1 = "notes1";
			public const string Notes2 = "notes2";
			public const string Notes3 = "notes3";
			public const string Notes4 = "notes4";
			public const string Notes5 = "notes5";
			public const string Notes6 = "notes6";
			public const string Notes7 = "notes7";
			public const string Notes8 = "notes8";
			/// <summary>
			/// The oth suffix gets its own run of ten constants. It covers the same prefixes used
			/// above for the seven-suffix set (Ccat, Acat, Cbak, Abak, Tcat, Cat, Bak, Tot, New,
			/// Adj), but here they are kept together instead of being spread through those groups.
			/// </summary>
			public const string Ccatoth = "ccatoth";
			public const string Acatoth = "acatoth";
			public const string Cbakoth = "cbakoth";
			public const string Abakoth = "abakoth";
			public const string Tcatoth = "tcatoth";
			public const string Catoth = "catoth";
			public const string Bakoth = "bakoth";
			public const string Tototh = "tototh";
			public const string Newoth = "newoth";
			public const string Adjoth = "adjoth";
			/// <summary>
			/// From here the values are mixed case and start with a lower-case c or a, while the
			/// identifier starts with a capital. For example, "cCatArchN" has the property name
			/// "CCatArchN". Because ToPropertyName lowers both key and argument, only the letters
			/// matter for lookup. Code that uses a value as-is gets the exact casing shown. The run
			/// covers Art and then N-suffixed Arch, Ethn, Hist, Arcv, Art, Bio, Pal and Geo.
			/// </summary>
			public const string CCatArt = "cCatArt";
			public const string ACatArt = "aCatArt";
			public const string CCatArchN = "cCatArchN";
			public const string ACatArchN = "aCatArchN";
			public const string CCatEthnN = "cCatEthnN";
			public const string ACatEthnN = "aCatEthnN";
			public const string CCatHistN = "cCatHistN";
			public const string ACatHistN = "aCatHistN";
			public const string CCatArcvN = "cCatArcvN";
			public const string ACatArcvN = "aCatArcvN";
			public const string CCatArtN = "cCatArtN";
			public const string ACatArtN = "aCatArtN";
			public const string CCatBioN = "cCatBioN";
			public const string ACatBioN = "aCatBioN";
			public const string CCatPalN = "cCatPalN";
			public const string ACatPalN = "aCatPalN";
			public const string CCatGeoN = "cCatGeoN";
			public const string ACatGeoN = "aCatGeoN";
			/// <summary>
			/// Same layout as the cCat run above, with Bak in place of Cat: Art first, then the
			/// eight N-suffixed names in the same order.
			/// </summary>
			public const string CBakArt = "cBakArt";
			public const string ABakArt = "aBakArt";
			public const string CBakArchN = "cBakArchN";
			public const string ABakArchN = "aBakArchN";
			public const string CBakEthnN = "cBakEthnN";
			public const string ABakEthnN = "aBakEthnN";
			public const string CBakHistN = "cBakHistN";
			public const string ABakHistN = "aBakHistN";
			public const string CBakArcvN = "cBakArcvN";
			public const string ABakArcvN = "aBakArcvN";
			public const string CBakArtN = "cBakArtN";
			public const string ABakArtN = "aBakArtN";
			public const string CBakBioN = "cBakBioN";
			public const string ABakBioN = "aBakBioN";
			public const string CBakPalN = "cBakPalN";
			public const string ABakPalN = "aBakPalN";
			public const string CBakGeoN = "cBakGeoN";
			public const string ABakGeoN = "aBakGeoN";
			/// <summary>
			/// From TCatArt to TotArt each value equals its identifier. ToPropertyName stores the
			/// constant itself as the property name here, not a literal, and that gives the same
			/// text. For example, "tcatart" maps to "TCatArt".
			/// </summary>
			public const string TCatArt = "TCatArt";
			public const string CatArt = "CatArt";
			public const string CatArchN = "CatArchN";
			public const string CatEthnN = "CatEthnN";
			public const string CatHistN = "CatHistN";
			public const string CatArcvN = "CatArcvN";
			public const string CatArtN = "CatArtN";
			public const string CatBioN = "CatBioN";
			public const string CatPalN = "CatPalN";
			public const string CatGeoN = "CatGeoN";
			/// <summary>
			/// CatTotN ends the Cat-N run, and the Bak-N run that follows ends with BakTotN.
			/// </summary>
			public const string CatTotN = "CatTotN";
			/// <summary>
			/// The BakArt to BakTotN values copy their identifiers exactly, as in the Cat run
			/// above.
			/// </summary>
			public const string BakArt = "BakArt";
			public const string BakArchN = "BakArchN";
			public const string BakEthnN = "BakEthnN";
			public const string BakHistN = "BakHistN";
			public const string BakArcvN = "BakArcvN";
			public const string BakArtN = "BakArtN";
			public const string BakBioN = "BakBioN";
			public const string BakPalN = "BakPalN";
			public const string BakGeoN = "BakGeoN";
			public const string BakTotN = "BakTotN";
			/// <summary>
			/// TotArt is the only Tot name in mixed case. The earlier Tot names are all lower case.
			/// </summary>
			public const string TotArt = "TotArt";
			/// <summary>
			/// These four values go back to a lower-case first letter (cAccArt, aAccArt, cDeArt,
			/// aDeArt). ToPropertyName maps them to literal property names with a capital first
			/// letter.
			/// </summary>
			public const string CAccArt = "cAccArt";
			public const string AAccArt = "aAccArt";
			public const string CDeArt = "cDeArt";
			public const string ADeArt = "aDeArt";
			/// <summary>
			/// New and Adj names for Art and the eight N-suffixed names. Each value equals its
			/// identifier, so ToPropertyName stores the constant itself as the property name, as in
			/// the TCatArt run.
			/// </summary>
			public const string NewArt = "NewArt";
			public const string AdjArt = "AdjArt";
			public const string NewArchN = "NewArchN";
			public const string AdjArchN = "AdjArchN";
			public const string NewEthnN = "NewEthnN";
			public const string AdjEthnN = "AdjEthnN";
			public const string NewHistN = "NewHistN";
			public const string AdjHistN = "AdjHistN";
			public const string NewArcvN = "NewArcvN";
			public const string AdjArcvN = "AdjArcvN";
			public const string NewArtN = "NewArtN";
			public const string AdjArtN = "AdjArtN";
			public const string NewBioN = "NewBioN";
			public const string AdjBioN = "AdjBioN";
			public const string NewPalN = "NewPalN";
			public const string AdjPalN = "AdjPalN";
			public const string NewGeoN = "NewGeoN";
			public const string AdjGeoN = "AdjGeoN";
			/// <summary>
			/// The CExhibit/AExhibit pair uses the lower-case-first value style, so "cexhibit" maps
			/// to "CExhibit".
			/// </summary>
			public const string CExhibit = "cExhibit";
			public const string AExhibit = "aExhibit";
			/// <summary>
			/// Quarter is the last entry ToPropertyName adds. Its value equals its identifier, so
			/// "quarter" maps to "Quarter".
			/// </summary>
			public const string Quarter = "Quarter";
		}
	}
}
