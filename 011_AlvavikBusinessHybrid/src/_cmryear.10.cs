/*
 * Maps the property names of the _cmryear entity to column names. The nested PropertyNames class
 * holds one string constant per property, each spelled like its identifier. Its static
 * ToColumnName method turns any of those names, in any letter case, into a column name stored in a
 * lazily built Hashtable. That table is shared by every caller and filled on the first call, and
 * each later call is a single lowercase lookup. Most column names are the property name
 * lowercased, but later groups keep inner capitals, so callers should use the returned string
 * rather than lowercasing a property name themselves.
 */
using System;
using System.Collections;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Groups the property-name constants with the lookup that turns them into column names.
		/// Passing a constant such as PropertyNames.Year instead of a literal lets the compiler
		/// catch a misspelt name. A misspelt literal passed to ToColumnName shows up only as a null
		/// result at run time.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Each constant's value, lowercased, is the key ToColumnName stores, and the
			/// identifier plays no part at run time. Because these are const fields, their values
			/// are copied into any assembly that reads them, so changing a value means rebuilding
			/// those callers too.
			/// </summary>
			public const string  Id	=	"Id";
			public const string  Park	=	"Park";
			public const string  Year	=	"Year";
			public const string  Directory	=	"Directory";
			public const string  Center	=	"Center";
			/// <summary>
			/// From here the constants mostly come in pairs that share a suffix and differ only in
			/// a leading C or A, such as Ccatarch and Acatarch. Each half of a pair has its own
			/// table entry below. Adding or removing a name therefore means editing both this list
			/// and the table, or ToColumnName returns null for it.
			/// </summary>
			public const string  Ccatarch	=	"Ccatarch";
			public const string  Acatarch	=	"Acatarch";
			public const string  Ccatethn	=	"Ccatethn";
			public const string  Acatethn	=	"Acatethn";
			public const string  Ccathist	=	"Ccathist";
			public const string  Acathist	=	"Acathist";
			public const string  Ccatarcv	=	"Ccatarcv";
			public const string  Acatarcv	=	"Acatarcv";
			public const string  Ccatbio	=	"Ccatbio";
			public const string  Acatbio	=	"Acatbio";
			public const string  Ccatpal	=	"Ccatpal";
			public const string  Acatpal	=	"Acatpal";
			public const string  Ccatgeo	=	"Ccatgeo";
			public const string  Acatgeo	=	"Acatgeo";
			/// <summary>
			/// This run of T-prefixed names, ending in Tcattot, has no C or A partners; each maps
			/// to its own lowercased column name in the table, just like the paired names.
			/// </summary>
			public const string  Tcatarch	=	"Tcatarch";
			public const string  Tcatethn	=	"Tcatethn";
			public const string  Tcathist	=	"Tcathist";
			public const string  Tcatarcv	=	"Tcatarcv";
			public const string  Tcatbio	=	"Tcatbio";
			public const string  Tcatpal	=	"Tcatpal";
			public const string  Tcatgeo	=	"Tcatgeo";
			public const string  Tcattot	=	"Tcattot";
			/// <summary>
			/// Another set of C and A pairs, matching the pattern above with acc in place of cat
			/// after the first letter.
			/// </summary>
			public const string  Caccarch	=	"Caccarch";
			public const string  Aaccarch	=	"Aaccarch";
			public const string  Caccethn	=	"Caccethn";
			public const string  Aaccethn	=	"Aaccethn";
			public const string  Cacchist	=	"Cacchist";
			public const string  Aacchist	=	"Aacchist";
			public const string  Caccarcv	=	"Caccarcv";
			public const string  Aaccarcv	=	"Aaccarcv";
			public const string  Caccbio	=	"Caccbio";
			public const string  Aaccbio	=	"Aaccbio";
			public const string  Caccpal	=	"Caccpal";
			public const string  Aaccpal	=	"Aaccpal";
			public const string  Caccgeo	=	"Caccgeo";
			public const string  Aaccgeo	=	"Aaccgeo";
			/// <summary>
			/// The pairs from Cgifts to Aincome carry no shared suffix with the groups above; their
			/// table entries follow the same rule of lowercase key to lowercase column.
			/// </summary>
			public const string  Cgifts	=	"Cgifts";
			public const string  Agifts	=	"Agifts";
			public const string  Cexch	=	"Cexch";
			public const string  Aexch	=	"Aexch";
			public const string  Cpurch	=	"Cpurch";
			public const string  Apurch	=	"Apurch";
			public const string  Ccoll	=	"Ccoll";
			public const string  Acoll	=	"Acoll";
			public const string  Ctrans	=	"Ctrans";
			public const string  Atrans	=	"Atrans";
			public const string  Cincome	=	"Cincome";
			public const string  Aincome	=	"Aincome";
			/// <summary>
			/// The Cde and Ade names are paired too, and each is mapped to its own lowercased
			/// spelling; for example Cdetheft becomes key cdetheft and column cdetheft.
			/// </summary>
			public const string  Cdeexch	=	"Cdeexch";
			public const string  Adeexch	=	"Adeexch";
			public const string  Cdetrans	=	"Cdetrans";
			public const string  Adetrans	=	"Adetrans";
			public const string  Cdeloss	=	"Cdeloss";
			public const string  Adeloss	=	"Adeloss";
			public const string  Cdetheft	=	"Cdetheft";
			public const string  Adetheft	=	"Adetheft";
			public const string  Cdeloan	=	"Cdeloan";
			public const string  Adeloan	=	"Adeloan";
			public const string  Cdenagpra	=	"Cdenagpra";
			public const string  Adenagpra	=	"Adenagpra";
			/// <summary>
			/// The numbered names are listed as five C entries followed by five A entries rather
			/// than interleaved; order here has no effect, since the table is keyed by name, not by
			/// position.
			/// </summary>
			public const string  Cdeothr1	=	"Cdeothr1";
			public const string  Cdeothr2	=	"Cdeothr2";
			public const string  Cdeothr3	=	"Cdeothr3";
			public const string  Cdeothr4	=	"Cdeothr4";
			public const string  Cdeothr5	=	"Cdeothr5";
			public const string  Adeothr1	=	"Adeothr1";
			public const string  Adeothr2	=	"Adeothr2";
			public const string  Adeothr3	=	"Adeothr3";
			public const string  Adeothr4	=	"Adeothr4";
			public const string  Adeothr5	=	"Adeothr5";
			public const string  Cdearch	=	"Cdearch";
			public const string  Adearch	=	"Adearch";
			public const string  Cdeethn	=	"Cdeethn";
			public const string  Adeethn	=	"Adeethn";
			public const string  Cdehist	=	"Cdehist";
			public const string  Adehist	=	"Adehist";
			public const string  Cdearcv	=	"Cdearcv";
			public const string  Adearcv	=	"Adearcv";
			public const string  Cdebio	=	"Cdebio";
			public const string  Adebio	=	"Adebio";
			public const string  Cdepal	=	"Cdepal";
			public const string  Adepal	=	"Adepal";
			public const string  Cdegeo	=	"Cdegeo";
			public const string  Adegeo	=	"Adegeo";
			/// <summary>
			/// Pairs from Coutloans to Aoutreq follow the same C and A pattern and the same
			/// lowercase mapping.
			/// </summary>
			public const string  Coutloans	=	"Coutloans";
			public const string  Aoutloans	=	"Aoutloans";
			public const string  Coutobj	=	"Coutobj";
			public const string  Aoutobj	=	"Aoutobj";
			public const string  Cexbobj	=	"Cexbobj";
			public const string  Aexbobj	=	"Aexbobj";
			public const string  Cresreq	=	"Cresreq";
			public const string  Aresreq	=	"Aresreq";
			public const string  Coutreq	=	"Coutreq";
			public const string  Aoutreq	=	"Aoutreq";
			/// <summary>
			/// From Catarch onward the names come in threes, a Cat, New and Adj name per suffix,
			/// each again mapped to its lowercased spelling.
			/// </summary>
			public const string  Catarch	=	"Catarch";
			public const string  Newarch	=	"Newarch";
			public const string  Adjarch	=	"Adjarch";
			public const string  Catethn	=	"Catethn";
			public const string  Newethn	=	"Newethn";
			public const string  Adjethn	=	"Adjethn";
			public const string  Cathist	=	"Cathist";
			public const string  Newhist	=	"Newhist";
			public const string  Adjhist	=	"Adjhist";
			public const string  Catarcv	=	"Catarcv";
			public const string  Newarcv	=	"Newarcv";
			public const string  Adjarcv	=	"Adjarcv";
			public const string  Catbio	=	"Catbio";
			public const string  Newbio	=	"Newbio";
			public const string  Adjbio	=	"Adjbio";
			public const string  Catpal	=	"Catpal";
			public const string  Newpal	=	"Newpal";
			public const string  Adjpal	=	"Adjpal";
			public const string  Catgeo	=	"Catgeo";
			public const string  Newgeo	=	"Newgeo";
			public const string  Adjgeo	=	"Adjgeo";
			/// <summary>
			/// Cattot stands alone after the triples; the same lowercase rule gives both key and
			/// column cattot.
			/// </summary>
			public const string  Cattot	=	"Cattot";
			/// <summary>
			/// Here each suffix has a Bak name followed by its C and A partners, and Baktot closes
			/// the run; all are plain lowercase mappings.
			/// </summary>
			public const string  Bakarch	=	"Bakarch";
			public const string  Cbakarch	=	"Cbakarch";
			public const string  Abakarch	=	"Abakarch";
			public const string  Bakethn	=	"Bakethn";
			public const string  Cbakethn	=	"Cbakethn";
			public const string  Abakethn	=	"Abakethn";
			public const string  Bakhist	=	"Bakhist";
			public const string  Cbakhist	=	"Cbakhist";
			public const string  Abakhist	=	"Abakhist";
			public const string  Bakarcv	=	"Bakarcv";
			public const string  Cbakarcv	=	"Cbakarcv";
			public const string  Abakarcv	=	"Abakarcv";
			public const string  Bakbio	=	"Bakbio";
			public const string  Cbakbio	=	"Cbakbio";
			public const string  Abakbio	=	"Abakbio";
			public const string  Bakpal	=	"Bakpal";
			public const string  Cbakpal	=	"Cbakpal";
			public const string  Abakpal	=	"Abakpal";
			public const string  Bakgeo	=	"Bakgeo";
			public const string  Cbakgeo	=	"Cbakgeo";
			public const string  Abakgeo	=	"Abakgeo";
			public const string  Baktot	=	"Baktot";
			/// <summary>
			/// The Tot names, through Tottotal, are single entries with no partners.
			/// </summary>
			public const string  Totarch	=	"Totarch";
			public const string  Totethn	=	"Totethn";
			public const string  Tothist	=	"Tothist";
			public const string  Totarcv	=	"Totarcv";
			public const string  Totbio	=	"Totbio";
			public const string  Totpal	=	"Totpal";
			public const string  Totgeo	=	"Totgeo";
			public const string  Tottotal	=	"Tottotal";
			/// <summary>
			/// Notes, Comp and the numbered Notes1 to Notes8 are distinct keys; Notes does not
			/// match the numbered ones, because the Hashtable compares whole strings.
			/// </summary>
			public const string  Notes	=	"Notes";
			public const string  Comp	=	"Comp";
			public const string  Notes1	=	"Notes1";
			public const string  Notes2	=	"Notes2";
			public const string  Notes3	=	"Notes3";
			public const string  Notes4	=	"Notes4";
			public const string  Notes5	=	"Notes5";
			public const string  Notes6	=	"Notes6";
			public const string  Notes7	=	"Notes7";
			public const string  Notes8	=	"Notes8";
			/// <summary>
			/// The oth-suffixed names repeat the earlier patterns for one more suffix. They are
			/// declared together here and mapped together at the end of the all-lowercase block in
			/// the table.
			/// </summary>
			public const string  Ccatoth	=	"Ccatoth";
			public const string  Acatoth	=	"Acatoth";
			public const string  Cbakoth	=	"Cbakoth";
			public const string  Abakoth	=	"Abakoth";
			public const string  Tcatoth	=	"Tcatoth";
			public const string  Catoth	=	"Catoth";
			public const string  Bakoth	=	"Bakoth";
			public const string  Tototh	=	"Tototh";
			public const string  Newoth	=	"Newoth";
			public const string  Adjoth	=	"Adjoth";
			/// <summary>
			/// From CCatArt on, identifiers use inner capitals, and the column names stored for
			/// them are no longer all lowercase: CCatArt maps to cCatArt, with only the first
			/// letter lowered. Keys are still lowercased, so a caller may pass ccatart or CCATART
			/// and get cCatArt either way.
			/// </summary>
			public const string  CCatArt	=	"CCatArt";
			public const string  ACatArt	=	"ACatArt";
			public const string  CCatArchN	=	"CCatArchN";
			public const string  ACatArchN	=	"ACatArchN";
			public const string  CCatEthnN	=	"CCatEthnN";
			public const string  ACatEthnN	=	"ACatEthnN";
			public const string  CCatHistN	=	"CCatHistN";
			public const string  ACatHistN	=	"ACatHistN";
			public const string  CCatArcvN	=	"CCatArcvN";
			public const string  ACatArcvN	=	"ACatArcvN";
			public const string  CCatArtN	=	"CCatArtN";
			public const string  ACatArtN	=	"ACatArtN";
			public const string  CCatBioN	=	"CCatBioN";
			public const string  ACatBioN	=	"ACatBioN";
			public const string  CCatPalN	=	"CCatPalN";
			public const string  ACatPalN	=	"ACatPalN";
			public const string  CCatGeoN	=	"CCatGeoN";
			public const string  ACatGeoN	=	"ACatGeoN";
			/// <summary>
			/// The CBak and ABak pairs follow the same rule as the CCat pairs: the column keeps the
			/// inner capitals and lowers only the leading letter, so CBakGeoN maps to cBakGeoN.
			/// </summary>
			public const string  CBakArt	=	"CBakArt";
			public const string  ABakArt	=	"ABakArt";
			public const string  CBakArchN	=	"CBakArchN";
			public const string  ABakArchN	=	"ABakArchN";
			public const string  CBakEthnN	=	"CBakEthnN";
			public const string  ABakEthnN	=	"ABakEthnN";
			public const string  CBakHistN	=	"CBakHistN";
			public const string  ABakHistN	=	"ABakHistN";
			public const string  CBakArcvN	=	"CBakArcvN";
			public const string  ABakArcvN	=	"ABakArcvN";
			public const string  CBakArtN	=	"CBakArtN";
			public const string  ABakArtN	=	"ABakArtN";
			public const string  CBakBioN	=	"CBakBioN";
			public const string  ABakBioN	=	"ABakBioN";
			public const string  CBakPalN	=	"CBakPalN";
			public const string  ABakPalN	=	"ABakPalN";
			public const string  CBakGeoN	=	"CBakGeoN";
			public const string  ABakGeoN	=	"ABakGeoN";
			/// <summary>
			/// For TCatArt and the Cat, Bak and Tot names after it, the table stores the constant
			/// itself as the column name, so the column comes back with exactly this casing.
			/// Editing one of these values changes both the key and the returned column name.
			/// </summary>
			public const string  TCatArt	=	"TCatArt";
			/// <summary>
			/// Because keys are lowercased, a new constant that differed from an existing one only
			/// in letter case would share its key. The later table assignment would then silently
			/// replace the earlier one.
			/// </summary>
			public const string  CatArt	=	"CatArt";
			public const string  CatArchN	=	"CatArchN";
			public const string  CatEthnN	=	"CatEthnN";
			public const string  CatHistN	=	"CatHistN";
			public const string  CatArcvN	=	"CatArcvN";
			public const string  CatArtN	=	"CatArtN";
			public const string  CatBioN	=	"CatBioN";
			public const string  CatPalN	=	"CatPalN";
			public const string  CatGeoN	=	"CatGeoN";
			public const string  CatTotN	=	"CatTotN";
			/// <summary>
			/// The Bak group mirrors the Cat group above, one name per suffix plus BakTotN, each
			/// returned with its own casing.
			/// </summary>
			public const string  BakArt	=	"BakArt";
			public const string  BakArchN	=	"BakArchN";
			public const string  BakEthnN	=	"BakEthnN";
			public const string  BakHistN	=	"BakHistN";
			public const string  BakArcvN	=	"BakArcvN";
			public const string  BakArtN	=	"BakArtN";
			public const string  BakBioN	=	"BakBioN";
			public const string  BakPalN	=	"BakPalN";
			public const string  BakGeoN	=	"BakGeoN";
			public const string  BakTotN	=	"BakTotN";
			public const string  TotArt	=	"TotArt";
			/// <summary>
			/// CAccArt, AAccArt, CDeArt and ADeArt break from the neighbouring entries. Their
			/// columns are separate literals with a lowered first letter, such as cAccArt, not the
			/// constant itself.
			/// </summary>
			public const string  CAccArt	=	"CAccArt";
			public const string  AAccArt	=	"AAccArt";
			public const string  CDeArt	=	"CDeArt";
			public const string  ADeArt	=	"ADeArt";
			/// <summary>
			/// The New and Adj names with inner capitals are mapped to themselves, like TCatArt, so
			/// NewArchN comes back as NewArchN.
			/// </summary>
			public const string  NewArt	=	"NewArt";
			public const string  AdjArt	=	"AdjArt";
			public const string  NewArchN	=	"NewArchN";
			public const string  AdjArchN	=	"AdjArchN";
			public const string  NewEthnN	=	"NewEthnN";
			public const string  AdjEthnN	=	"AdjEthnN";
			public const string  NewHistN	=	"NewHistN";
			public const string  AdjHistN	=	"AdjHistN";
			public const string  NewArcvN	=	"NewArcvN";
			public const string  AdjArcvN	=	"AdjArcvN";
			public const string  NewArtN	=	"NewArtN";
			public const string  AdjArtN	=	"AdjArtN";
			public const string  NewBioN	=	"NewBioN";
			public const string  AdjBioN	=	"AdjBioN";
			public const string  NewPalN	=	"NewPalN";
			public const string  AdjPalN	=	"AdjPalN";
			public const string  NewGeoN	=	"NewGeoN";
			public const string  AdjGeoN	=	"AdjGeoN";
			/// <summary>
			/// CExhibit and AExhibit map to cExhibit and aExhibit, following the
			/// lowered-first-letter rule.
			/// </summary>
			public const string  CExhibit	=	"CExhibit";
			public const string  AExhibit	=	"AExhibit";
			/// <summary>
			/// Quarter is the last name and maps to itself, Quarter, with its capital kept.
			/// </summary>
			public const string  Quarter	=	"Quarter";

			/// <summary>
			/// Holds the entries from lowercased name to column name. It is static, so one table
			/// serves every caller and every _cmryear instance, and it stays null until the first
			/// call to ToColumnName fills it.
			/// </summary>
			private static Hashtable ht;
			/// <summary>
			/// Lowers the given name and looks it up in ht, building ht first if it has never been
			/// filled. The result is the stored column name, or null when the name has no entry. A
			/// null argument throws NullReferenceException at the ToLower call before any lookup
			/// happens.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				// The table is built only while ht is null, so the long list of assignments runs
				// on the first call and every later call goes straight to the lookup.
				if (ht == null)
				{
					// A default Hashtable compares string keys case-sensitively, which is why
					// every key is stored lowercased and the argument is lowered at the end of the
					// method too.
					ht = new Hashtable();
					// Each assignment uses the indexer, which adds a new key or overwrites an
					// existing one without throwing, so entries can be listed in any order. Keys
					// come from the PropertyNames values passed through ToLower, which uses the
					// current culture, the same call the lookup makes.
					ht[PropertyNames.Id.ToLower()] = "id";
					ht[PropertyNames.Park.ToLower()] = "park";
					ht[PropertyNames.Year.ToLower()] = "year";
					ht[PropertyNames.Directory.ToLower()] = "directory";
					ht[PropertyNames.Center.ToLower()] = "center";
					// Entries from here to Adjoth store an all-lowercase literal as the column.
					// For instance, ToColumnName("Ccatarch") lowers the argument to ccatarch,
					// finds this entry and returns ccatarch.
					ht[PropertyNames.Ccatarch.ToLower()] = "ccatarch";
					ht[PropertyNames.Acatarch.ToLower()] = "acatarch";
					ht[PropertyNames.Ccatethn.ToLower()] = "ccatethn";
					ht[PropertyNames.Acatethn.ToLower()] = "acatethn";
					ht[PropertyNames.Ccathist.ToLower()] = "ccathist";
					ht[PropertyNames.Acathist.ToLower()] = "acathist";
					ht[PropertyNames.Ccatarcv.ToLower()] = "ccatarcv";
					ht[PropertyNames.Acatarcv.ToLower()] = "acatarcv";
					ht[PropertyNames.Ccatbio.ToLower()] = "ccatbio";
					ht[PropertyNames.Acatbio.ToLower()] = "acatbio";
					ht[PropertyNames.Ccatpal.ToLower()] = "ccatpal";
					ht[PropertyNames.Acatpal.ToLower()] = "acatpal";
					ht[PropertyNames.Ccatgeo.ToLower()] = "ccatgeo";
					ht[PropertyNames.Acatgeo.ToLower()] = "acatgeo";
					ht[PropertyNames.Tcatarch.ToLower()] = "tcatarch";
					ht[PropertyNames.Tcatethn.ToLower()] = "tcatethn";
					ht[PropertyNames.Tcathist.ToLower()] = "tcathist";
					ht[PropertyNames.Tcatarcv.ToLower()] = "tcatarcv";
					ht[PropertyNames.Tcatbio.ToLower()] = "tcatbio";
					ht[PropertyNames.Tcatpal.ToLower()] = "tcatpal";
					ht[PropertyNames.Tcatgeo.ToLower()] = "tcatgeo";
					ht[PropertyNames.Tcattot.ToLower()] = "tcattot";
					ht[PropertyNames.Caccarch.ToLower()] = "caccarch";
					ht[PropertyNames.Aaccarch.ToLower()] = "aaccarch";
					ht[PropertyNames.Caccethn.ToLower()] = "caccethn";
					ht[PropertyNames.Aaccethn.ToLower()] = "aaccethn";
					ht[PropertyNames.Cacchist.ToLower()] = "cacchist";
					ht[PropertyNames.Aacchist.ToLower()] = "aacchist";
					ht[PropertyNames.Caccarcv.ToLower()] = "caccarcv";
					ht[PropertyNames.Aaccarcv.ToLower()] = "aaccarcv";
					ht[PropertyNames.Caccbio.ToLower()] = "caccbio";
					ht[PropertyNames.Aaccbio.ToLower()] = "aaccbio";
					ht[PropertyNames.Caccpal.ToLower()] = "caccpal";
					ht[PropertyNames.Aaccpal.ToLower()] = "aaccpal";
					ht[PropertyNames.Caccgeo.ToLower()] = "caccgeo";
					ht[PropertyNames.Aaccgeo.ToLower()] = "aaccgeo";
					ht[PropertyNames.Cgifts.ToLower()] = "cgifts";
					ht[PropertyNames.Agifts.ToLower()] = "agifts";
					ht[PropertyNames.Cexch.ToLower()] = "cexch";
					ht[PropertyNames.Aexch.ToLower()] = "aexch";
					ht[PropertyNames.Cpurch.ToLower()] = "cpurch";
					ht[PropertyNames.Apurch.ToLower()] = "apurch";
					ht[PropertyNames.Ccoll.ToLower()] = "ccoll";
					ht[PropertyNames.Acoll.ToLower()] = "acoll";
					ht[PropertyNames.Ctrans.ToLower()] = "ctrans";
					ht[PropertyNames.Atrans.ToLower()] = "atrans";
					ht[PropertyNames.Cincome.ToLower()] = "cincome";
					ht[PropertyNames.Aincome.ToLower()] = "aincome";
					ht[PropertyNames.Cdeexch.ToLower()] = "cdeexch";
					ht[PropertyNames.Adeexch.ToLower()] = "adeexch";
					ht[PropertyNames.Cdetrans.ToLower()] = "cdetrans";
					ht[PropertyNames.Adetrans.ToLower()] = "adetrans";
					ht[PropertyNames.Cdeloss.ToLower()] = "cdeloss";
					ht[PropertyNames.Adeloss.ToLower()] = "adeloss";
					ht[PropertyNames.Cdetheft.ToLower()] = "cdetheft";
					ht[PropertyNames.Adetheft.ToLower()] = "adetheft";
					ht[PropertyNames.Cdeloan.ToLower()] = "cdeloan";
					ht[PropertyNames.Adeloan.ToLower()] = "adeloan";
					ht[PropertyNames.Cdenagpra.ToLower()] = "cdenagpra";
					ht[PropertyNames.Adenagpra.ToLower()] = "adenagpra";
					ht[PropertyNames.Cdeothr1.ToLower()] = "cdeothr1";
					ht[PropertyNames.Cdeothr2.ToLower()] = "cdeothr2";
					ht[PropertyNames.Cdeothr3.ToLower()] = "cdeothr3";
					ht[PropertyNames.Cdeothr4.ToLower()] = "cdeothr4";
					ht[PropertyNames.Cdeothr5.ToLower()] = "cdeothr5";
					ht[PropertyNames.Adeothr1.ToLower()] = "adeothr1";
					ht[PropertyNames.Adeothr2.ToLower()] = "adeothr2";
					ht[PropertyNames.Adeothr3.ToLower()] = "adeothr3";
					ht[PropertyNames.Adeothr4.ToLower()] = "adeothr4";
					ht[PropertyNames.Adeothr5.ToLower()] = "adeothr5";
					ht[PropertyNames.Cdearch.ToLower()] = "cdearch";
					ht[PropertyNames.Adearch.ToLower()] = "adearch";
					ht[PropertyNames.Cdeethn.ToLower()] = "cdeethn";
					ht[PropertyNames.Adeethn.ToLower()] = "adeethn";
					ht[PropertyNames.Cdehist.ToLower()] = "cdehist";
					ht[PropertyNames.Adehist.ToLower()] = "adehist";
					ht[PropertyNames.Cdearcv.ToLower()] = "cdearcv";
					ht[PropertyNames.Adearcv.ToLower()] = "adearcv";
					ht[PropertyNames.Cdebio.ToLower()] = "cdebio";
					ht[PropertyNames.Adebio.ToLower()] = "adebio";
					ht[PropertyNames.Cdepal.ToLower()] = "cdepal";
					ht[PropertyNames.Adepal.ToLower()] = "adepal";
					ht[PropertyNames.Cdegeo.ToLower()] = "cdegeo";
					ht[PropertyNames.Adegeo.ToLower()] = "adegeo";
					ht[PropertyNames.Coutloans.ToLower()] = "coutloans";
					ht[PropertyNames.Aoutloans.ToLower()] = "aoutloans";
					ht[PropertyNames.Coutobj.ToLower()] = "coutobj";
					ht[PropertyNames.Aoutobj.ToLower()] = "aoutobj";
					ht[PropertyNames.Cexbobj.ToLower()] = "cexbobj";
					ht[PropertyNames.Aexbobj.ToLower()] = "aexbobj";
					ht[PropertyNames.Cresreq.ToLower()] = "cresreq";
					ht[PropertyNames.Aresreq.ToLower()] = "aresreq";
					ht[PropertyNames.Coutreq.ToLower()] = "coutreq";
					ht[PropertyNames.Aoutreq.ToLower()] = "aoutreq";
					ht[PropertyNames.Catarch.ToLower()] = "catarch";
					ht[PropertyNames.Newarch.ToLower()] = "newarch";
					ht[PropertyNames.Adjarch.ToLower()] = "adjarch";
					ht[PropertyNames.Catethn.ToLower()] = "catethn";
					ht[PropertyNames.Newethn.ToLower()] = "newethn";
					ht[PropertyNames.Adjethn.ToLower()] = "adjethn";
					ht[PropertyNames.Cathist.ToLower()] = "cathist";
					ht[PropertyNames.Newhist.ToLower()] = "newhist";
					ht[PropertyNames.Adjhist.ToLower()] = "adjhist";
					ht[PropertyNames.Catarcv.ToLower()] = "catarcv";
					ht[PropertyNames.Newarcv.ToLower()] = "newarcv";
					ht[PropertyNames.Adjarcv.ToLower()] = "adjarcv";
					ht[PropertyNames.Catbio.ToLower()] = "catbio";
					ht[PropertyNames.Newbio.ToLower()] = "newbio";
					ht[PropertyNames.Adjbio.ToLower()] = "adjbio";
					ht[PropertyNames.Catpal.ToLower()] = "catpal";
					ht[PropertyNames.Newpal.ToLower()] = "newpal";
					ht[PropertyNames.Adjpal.ToLower()] = "adjpal";
					ht[PropertyNames.Catgeo.ToLower()] = "catgeo";
					ht[PropertyNames.Newgeo.ToLower()] = "newgeo";
					ht[PropertyNames.Adjgeo.ToLower()] = "adjgeo";
					ht[PropertyNames.Cattot.ToLower()] = "cattot";
					ht[PropertyNames.Bakarch.ToLower()] = "bakarch";
					ht[PropertyNames.Cbakarch.ToLower()] = "cbakarch";
					ht[PropertyNames.Abakarch.ToLower()] = "abakarch";
					ht[PropertyNames.Bakethn.ToLower()] = "bakethn";
					ht[PropertyNames.Cbakethn.ToLower()] = "cbakethn";
					ht[PropertyNames.Abakethn.ToLower()] = "abakethn";
					ht[PropertyNames.Bakhist.ToLower()] = "bakhist";
					ht[PropertyNames.Cbakhist.ToLower()] = "cbakhist";
					ht[PropertyNames.Abakhist.ToLower()] = "abakhist";
					ht[PropertyNames.Bakarcv.ToLower()] = "bakarcv";
					ht[PropertyNames.Cbakarcv.ToLower()] = "cbakarcv";
					ht[PropertyNames.Abakarcv.ToLower()] = "abakarcv";
					ht[PropertyNames.Bakbio.ToLower()] = "bakbio";
					ht[PropertyNames.Cbakbio.ToLower()] = "cbakbio";
					ht[PropertyNames.Abakbio.ToLower()] = "abakbio";
					ht[PropertyNames.Bakpal.ToLower()] = "bakpal";
					ht[PropertyNames.Cbakpal.ToLower()] = "cbakpal";
					ht[PropertyNames.Abakpal.ToLower()] = "abakpal";
					ht[PropertyNames.Bakgeo.ToLower()] = "bakgeo";
					ht[PropertyNames.Cbakgeo.ToLower()] = "cbakgeo";
					ht[PropertyNames.Abakgeo.ToLower()] = "abakgeo";
					ht[PropertyNames.Baktot.ToLower()] = "baktot";
					ht[PropertyNames.Totarch.ToLower()] = "totarch";
					ht[PropertyNames.Totethn.ToLower()] = "totethn";
					ht[PropertyNames.Tothist.ToLower()] = "tothist";
					ht[PropertyNames.Totarcv.ToLower()] = "totarcv";
					ht[PropertyNames.Totbio.ToLower()] = "totbio";
					ht[PropertyNames.Totpal.ToLower()] = "totpal";
					ht[PropertyNames.Totgeo.ToLower()] = "totgeo";
					ht[PropertyNames.Tottotal.ToLower()] = "tottotal";
					ht[PropertyNames.Notes.ToLower()] = "notes";
					ht[PropertyNames.Comp.ToLower()] = "comp";
					ht[PropertyNames.Notes1.ToLower()] = "notes1";
					ht[PropertyNames.Notes2.ToLower()] = "notes2";
					ht[PropertyNames.Notes3.ToLower()] = "notes3";
					ht[PropertyNames.Notes4.ToLower()] = "notes4";
					ht[PropertyNames.Notes5.ToLower()] = "notes5";
					ht[PropertyNames.Notes6.ToLower()] = "notes6";
					ht[PropertyNames.Notes7.ToLower()] = "notes7";
					ht[PropertyNames.Notes8.ToLower()] = "notes8";
					ht[PropertyNames.Ccatoth.ToLower()] = "ccatoth";
					ht[PropertyNames.Acatoth.ToLower()] = "acatoth";
					ht[PropertyNames.Cbakoth.ToLower()] = "cbakoth";
					ht[PropertyNames.Abakoth.ToLower()] = "abakoth";
					ht[PropertyNames.Tcatoth.ToLower()] = "tcatoth";
					ht[PropertyNames.Catoth.ToLower()] = "catoth";
					ht[PropertyNames.Bakoth.ToLower()] = "bakoth";
					ht[PropertyNames.Tototh.ToLower()] = "tototh";
					ht[PropertyNames.Newoth.ToLower()] = "newoth";
					ht[PropertyNames.Adjoth.ToLower()] = "adjoth";
					// From here the stored column is a separate literal that lowers only the first
					// letter. ToColumnName("ACatArchN") lowers to acatarchn, matches its entry and
					// returns aCatArchN, not acatarchn.
					ht[PropertyNames.CCatArt.ToLower()] = "cCatArt";
					ht[PropertyNames.ACatArt.ToLower()] = "aCatArt";
					ht[PropertyNames.CCatArchN.ToLower()] = "cCatArchN";
					ht[PropertyNames.ACatArchN.ToLower()] = "aCatArchN";
					ht[PropertyNames.CCatEthnN.ToLower()] = "cCatEthnN";
					ht[PropertyNames.ACatEthnN.ToLower()] = "aCatEthnN";
					ht[PropertyNames.CCatHistN.ToLower()] = "cCatHistN";
					ht[PropertyNames.ACatHistN.ToLower()] = "aCatHistN";
					ht[PropertyNames.CCatArcvN.ToLower()] = "cCatArcvN";
					ht[PropertyNames.ACatArcvN.ToLower()] = "aCatArcvN";
					ht[PropertyNames.CCatArtN.ToLower()] = "cCatArtN";
					ht[PropertyNames.ACatArtN.ToLower()] = "aCatArtN";
					ht[PropertyNames.CCatBioN.ToLower()] = "cCatBioN";
					ht[PropertyNames.ACatBioN.ToLower()] = "aCatBioN";
					ht[PropertyNames.CCatPalN.ToLower()] = "cCatPalN";
					ht[PropertyNames.ACatPalN.ToLower()] = "aCatPalN";
					ht[PropertyNames.CCatGeoN.ToLower()] = "cCatGeoN";
					ht[PropertyNames.ACatGeoN.ToLower()] = "aCatGeoN";
					ht[PropertyNames.CBakArt.ToLower()] = "cBakArt";
					ht[PropertyNames.ABakArt.ToLower()] = "aBakArt";
					ht[PropertyNames.CBakArchN.ToLower()] = "cBakArchN";
					ht[PropertyNames.ABakArchN.ToLower()] = "aBakArchN";
					ht[PropertyNames.CBakEthnN.ToLower()] = "cBakEthnN";
					ht[PropertyNames.ABakEthnN.ToLower()] = "aBakEthnN";
					ht[PropertyNames.CBakHistN.ToLower()] = "cBakHistN";
					ht[PropertyNames.ABakHistN.ToLower()] = "aBakHistN";
					ht[PropertyNames.CBakArcvN.ToLower()] = "cBakArcvN";
					ht[PropertyNames.ABakArcvN.ToLower()] = "aBakArcvN";
					ht[PropertyNames.CBakArtN.ToLower()] = "cBakArtN";
					ht[PropertyNames.ABakArtN.ToLower()] = "aBakArtN";
					ht[PropertyNames.CBakBioN.ToLower()] = "cBakBioN";
					ht[PropertyNames.ABakBioN.ToLower()] = "aBakBioN";
					ht[PropertyNames.CBakPalN.ToLower()] = "cBakPalN";
					ht[PropertyNames.ABakPalN.ToLower()] = "aBakPalN";
					ht[PropertyNames.CBakGeoN.ToLower()] = "cBakGeoN";
					ht[PropertyNames.ABakGeoN.ToLower()] = "aBakGeoN";
					// This block stores the constant itself as the value, so the returned column
					// keeps the constant's casing; ToColumnName("catgeon") finds key catgeon and
					// returns CatGeoN.
					ht[PropertyNames.TCatArt.ToLower()] = PropertyNames.TCatArt;
					ht[PropertyNames.CatArt.ToLower()] = PropertyNames.CatArt;
					ht[PropertyNames.CatArchN.ToLower()] = PropertyNames.CatArchN;
					ht[PropertyNames.CatEthnN.ToLower()] = PropertyNames.CatEthnN;
					ht[PropertyNames.CatHistN.ToLower()] = PropertyNames.CatHistN;
					ht[PropertyNames.CatArcvN.ToLower()] = PropertyNames.CatArcvN;
					ht[PropertyNames.CatArtN.ToLower()] = PropertyNames.CatArtN;
					ht[PropertyNames.CatBioN.ToLower()] = PropertyNames.CatBioN;
					ht[PropertyNames.CatPalN.ToLower()] = PropertyNames.CatPalN;
					ht[PropertyNames.CatGeoN.ToLower()] = PropertyNames.CatGeoN;
					ht[PropertyNames.CatTotN.ToLower()] = PropertyNames.CatTotN;
					ht[PropertyNames.BakArt.ToLower()] = PropertyNames.BakArt;
					ht[PropertyNames.BakArchN.ToLower()] = PropertyNames.BakArchN;
					ht[PropertyNames.BakEthnN.ToLower()] = PropertyNames.BakEthnN;
					ht[PropertyNames.BakHistN.ToLower()] = PropertyNames.BakHistN;
					ht[PropertyNames.BakArcvN.ToLower()] = PropertyNames.BakArcvN;
					ht[PropertyNames.BakArtN.ToLower()] = PropertyNames.BakArtN;
					ht[PropertyNames.BakBioN.ToLower()] = PropertyNames.BakBioN;
					ht[PropertyNames.BakPalN.ToLower()] = PropertyNames.BakPalN;
					ht[PropertyNames.BakGeoN.ToLower()] = PropertyNames.BakGeoN;
					ht[PropertyNames.BakTotN.ToLower()] = PropertyNames.BakTotN;
					ht[PropertyNames.TotArt.ToLower()] = PropertyNames.TotArt;
					// These four go back to separate literals with a lowered first letter, so
					// CAccArt yields cAccArt rather than the constant.
					ht[PropertyNames.CAccArt.ToLower()] = "cAccArt";
					ht[PropertyNames.AAccArt.ToLower()] = "aAccArt";
					ht[PropertyNames.CDeArt.ToLower()] = "cDeArt";
					ht[PropertyNames.ADeArt.ToLower()] = "aDeArt";
					// The New and Adj entries store the constant again, so AdjPalN yields AdjPalN.
					ht[PropertyNames.NewArt.ToLower()] = PropertyNames.NewArt;
					ht[PropertyNames.AdjArt.ToLower()] = PropertyNames.AdjArt;
					ht[PropertyNames.NewArchN.ToLower()] = PropertyNames.NewArchN;
					ht[PropertyNames.AdjArchN.ToLower()] = PropertyNames.AdjArchN;
					ht[PropertyNames.NewEthnN.ToLower()] = PropertyNames.NewEthnN;
					ht[PropertyNames.AdjEthnN.ToLower()] = PropertyNames.AdjEthnN;
					ht[PropertyNames.NewHistN.ToLower()] = PropertyNames.NewHistN;
					ht[PropertyNames.AdjHistN.ToLower()] = PropertyNames.AdjHistN;
					ht[PropertyNames.NewArcvN.ToLower()] = PropertyNames.NewArcvN;
					ht[PropertyNames.AdjArcvN.ToLower()] = PropertyNames.AdjArcvN;
					ht[PropertyNames.NewArtN.ToLower()] = PropertyNames.NewArtN;
					ht[PropertyNames.AdjArtN.ToLower()] = PropertyNames.AdjArtN;
					ht[PropertyNames.NewBioN.ToLower()] = PropertyNames.NewBioN;
					ht[PropertyNames.AdjBioN.ToLower()] = PropertyNames.AdjBioN;
					ht[PropertyNames.NewPalN.ToLower()] = PropertyNames.NewPalN;
					ht[PropertyNames.AdjPalN.ToLower()] = PropertyNames.AdjPalN;
					ht[PropertyNames.NewGeoN.ToLower()] = PropertyNames.NewGeoN;
					ht[PropertyNames.AdjGeoN.ToLower()] = PropertyNames.AdjGeoN;
					// A name declared above but left out of this table, or an entry added here
					// without a matching constant, is noticed only when a lookup returns null.
					ht[PropertyNames.CExhibit.ToLower()] = "cExhibit";
					ht[PropertyNames.AExhibit.ToLower()] = "aExhibit";
					// This is the last entry filled. Since ht became non-null at the start of the
					// block, later calls skip the block entirely.
					ht[PropertyNames.Quarter.ToLower()] = PropertyNames.Quarter;
				}
				// Lowers the argument the same way the keys were lowered, then reads the table.
				// The non-generic indexer returns object, and for a missing key it returns null,
				// which the cast passes through as a null string, so callers must check the
				// result. For example, ToColumnName("YEAR") gives key year and returns year, while
				// ToColumnName("Yr") returns null.
				return (string)ht[propertyName.ToLower()];
			}
		}
	}
}
