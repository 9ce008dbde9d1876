/*
 * Holds a set of string constants, nested inside the abstract partial class _cmryear, each
 * spelling a member name with an s_ prefix. Each constant's value is its own identifier with "s_"
 * in front: Park gives "s_Park" and CCatArchN gives "s_CCatArchN". Because they are const, the
 * values are fixed at compile time and can serve as switch case labels or attribute arguments.
 * _cmryear is abstract, so only a derived type can be created. It is partial, so other
 * declarations of the class can add members beside this nested one.
 */
#region User Namespaces
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
	
#endregion User Namespaces
	
namespace Alvavik.BusinessHybrid
{
	#region GeneratedCode
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region StringPropertyNames class
		/// <summary>
		/// A public nested class whose only members are constants, so it carries no state. Callers
		/// reach each value as _cmryear.StringPropertyNames.Name without needing an instance of
		/// either class.
		/// </summary>
		public class StringPropertyNames
		{
			/// <summary>
			/// Every entry keeps one rule: the value is "s_" followed by the identifier with its
			/// casing unchanged, so Id gives "s_Id". Keeping that rule when adding an entry lets a
			/// reader derive any value from its name without looking it up.
			/// </summary>
			public const string Id = "s_Id";
			/// <summary>
			/// C# copies const values into every assembly that compiles against them. Changing a
			/// value here therefore does not reach those assemblies until they are rebuilt, and
			/// until then they keep using the old string.
			/// </summary>
			public const string Park = "s_Park";
			public const string Year = "s_Year";
			public const string Directory = "s_Directory";
			public const string Center = "s_Center";
			public const string Ccatarch = "s_Ccatarch";
			public const string Acatarch = "s_Acatarch";
			public const string Ccatethn = "s_Ccatethn";
			public const string Acatethn = "s_Acatethn";
			public const string Ccathist = "s_Ccathist";
			public const string Acathist = "s_Acathist";
			/// <summary>
			/// Ccatarcv and Ccatarch differ only in their last letter, and so do their values,
			/// "s_Ccatarcv" and "s_Ccatarch". A typo between the two still compiles and silently
			/// names the other member.
			/// </summary>
			public const string Ccatarcv = "s_Ccatarcv";
			public const string Acatarcv = "s_Acatarcv";
			public const string Ccatbio = "s_Ccatbio";
			public const string Acatbio = "s_Acatbio";
			public const string Ccatpal = "s_Ccatpal";
			public const string Acatpal = "s_Acatpal";
			public const string Ccatgeo = "s_Ccatgeo";
			public const string Acatgeo = "s_Acatgeo";
			public const string Tcatarch = "s_Tcatarch";
			public const string Tcatethn = "s_Tcatethn";
			public const string Tcathist = "s_Tcathist";
			public const string Tcatarcv = "s_Tcatarcv";
			public const string Tcatbio = "s_Tcatbio";
			public const string Tcatpal = "s_Tcatpal";
			public const string Tcatgeo = "s_Tcatgeo";
			/// <summary>
			/// Tcattot stands alone with no C or A partner, unlike the paired entries around it.
			/// Its value follows the same rule and is "s_Tcattot".
			/// </summary>
			public const string Tcattot = "s_Tcattot";
			public const string Caccarch = "s_Caccarch";
			public const string Aaccarch = "s_Aaccarch";
			public const string Caccethn = "s_Caccethn";
			public const string Aaccethn = "s_Aaccethn";
			public const string Cacchist = "s_Cacchist";
			public const string Aacchist = "s_Aacchist";
			public const string Caccarcv = "s_Caccarcv";
			public const string Aaccarcv = "s_Aaccarcv";
			public const string Caccbio = "s_Caccbio";
			public const string Aaccbio = "s_Aaccbio";
			public const string Caccpal = "s_Caccpal";
			public const string Aaccpal = "s_Aaccpal";
			public const string Caccgeo = "s_Caccgeo";
			public const string Aaccgeo = "s_Aaccgeo";
			/// <summary>
			/// Cgifts through Aincome keep the alternating C and A pairing used above. Each
			/// identifier appears only once, which C# requires within a class, and so each value is
			/// distinct as well.
			/// </summary>
			public const string Cgifts = "s_Cgifts";
			public const string Agifts = "s_Agifts";
			public const string Cexch = "s_Cexch";
			public const string Aexch = "s_Aexch";
			public const string Cpurch = "s_Cpurch";
			public const string Apurch = "s_Apurch";
			public const string Ccoll = "s_Ccoll";
			public const string Acoll = "s_Acoll";
			public const string Ctrans = "s_Ctrans";
			public const string Atrans = "s_Atrans";
			public const string Cincome = "s_Cincome";
			public const string Aincome = "s_Aincome";
			public const string Cdeexch = "s_Cdeexch";
			public const string Adeexch = "s_Adeexch";
			public const string Cdetrans = "s_Cdetrans";
			public const string Adetrans = "s_Adetrans";
			public const string Cdeloss = "s_Cdeloss";
			public const string Adeloss = "s_Adeloss";
			public const string Cdetheft = "s_Cdetheft";
			public const string Adetheft = "s_Adetheft";
			public const string Cdeloan = "s_Cdeloan";
			public const string Adeloan = "s_Adeloan";
			public const string Cdenagpra = "s_Cdenagpra";
			public const string Adenagpra = "s_Adenagpra";
			/// <summary>
			/// Cdeothr1 to Cdeothr5 form a numbered run, followed by Adeothr1 to Adeothr5, instead
			/// of alternating pairs. The order in which constants are declared has no effect on
			/// their values, so regrouping these lines changes nothing at run time.
			/// </summary>
			public const string Cdeothr1 = "s_Cdeothr1";
			public const string Cdeothr2 = "s_Cdeothr2";
			public const string Cdeothr3 = "s_Cdeothr3";
			public const string Cdeothr4 = "s_Cdeothr4";
			public const string Cdeothr5 = "s_Cdeothr5";
			public const string Adeothr1 = "s_Adeothr1";
			public const string Adeothr2 = "s_Adeothr2";
			public const string Adeothr3 = "s_Adeothr3";
			public const string Adeothr4 = "s_Adeothr4";
			public const string Adeothr5 = "s_Adeothr5";
			public const string Cdearch = "s_Cdearch";
			public const string Adearch = "s_Adearch";
			public const string Cdeethn = "s_Cdeethn";
			public const string Adeethn = "s_Adeethn";
			public const string Cdehist = "s_Cdehist";
			public const string Adehist = "s_Adehist";
			public const string Cdearcv = "s_Cdearcv";
			public const string Adearcv = "s_Adearcv";
			public const string Cdebio = "s_Cdebio";
			public const string Adebio = "s_Adebio";
			public const string Cdepal = "s_Cdepal";
			public const string Adepal = "s_Adepal";
			public const string Cdegeo = "s_Cdegeo";
			public const string Adegeo = "s_Adegeo";
			public const string Coutloans = "s_Coutloans";
			public const string Aoutloans = "s_Aoutloans";
			public const string Coutobj = "s_Coutobj";
			public const string Aoutobj = "s_Aoutobj";
			public const string Cexbobj = "s_Cexbobj";
			public const string Aexbobj = "s_Aexbobj";
			public const string Cresreq = "s_Cresreq";
			public const string Aresreq = "s_Aresreq";
			public const string Coutreq = "s_Coutreq";
			public const string Aoutreq = "s_Aoutreq";
			/// <summary>
			/// From here entries come in threes, such as Catarch, Newarch and Adjarch, with no C or
			/// A prefix. Their values, such as "s_Catarch", are separate from the paired
			/// "s_Ccatarch" and "s_Acatarch" declared earlier.
			/// </summary>
			public const string Catarch = "s_Catarch";
			public const string Newarch = "s_Newarch";
			public const string Adjarch = "s_Adjarch";
			public const string Catethn = "s_Catethn";
			public const string Newethn = "s_Newethn";
			public const string Adjethn = "s_Adjethn";
			public const string Cathist = "s_Cathist";
			public const string Newhist = "s_Newhist";
			public const string Adjhist = "s_Adjhist";
			public const string Catarcv = "s_Catarcv";
			public const string Newarcv = "s_Newarcv";
			public const string Adjarcv = "s_Adjarcv";
			public const string Catbio = "s_Catbio";
			public const string Newbio = "s_Newbio";
			public const string Adjbio = "s_Adjbio";
			public const string Catpal = "s_Catpal";
			public const string Newpal = "s_Newpal";
			public const string Adjpal = "s_Adjpal";
			public const string Catgeo = "s_Catgeo";
			public const string Newgeo = "s_Newgeo";
			public const string Adjgeo = "s_Adjgeo";
			public const string Cattot = "s_Cattot";
			/// <summary>
			/// Each group of three here has a plain entry and a C and an A form, for example
			/// Bakarch, Cbakarch and Abakarch. That gives three distinct values: "s_Bakarch",
			/// "s_Cbakarch" and "s_Abakarch".
			/// </summary>
			public const string Bakarch = "s_Bakarch";
			public const string Cbakarch = "s_Cbakarch";
			public const string Abakarch = "s_Abakarch";
			public const string Bakethn = "s_Bakethn";
			public const string Cbakethn = "s_Cbakethn";
			public const string Abakethn = "s_Abakethn";
			public const string Bakhist = "s_Bakhist";
			public const string Cbakhist = "s_Cbakhist";
			public const string Abakhist = "s_Abakhist";
			public const string Bakarcv = "s_Bakarcv";
			public const string Cbakarcv = "s_Cbakarcv";
			public const string Abakarcv = "s_Abakarcv";
			public const string Bakbio = "s_Bakbio";
			public const string Cbakbio = "s_Cbakbio";
			public const string Abakbio = "s_Abakbio";
			public const string Bakpal = "s_Bakpal";
			public const string Cbakpal = "s_Cbakpal";
			public const string Abakpal = "s_Abakpal";
			public const string Bakgeo = "s_Bakgeo";
			public const string Cbakgeo = "s_Cbakgeo";
			public const string Abakgeo = "s_Abakgeo";
			public const string Baktot = "s_Baktot";
			/// <summary>
			/// The Tot entries are single values with no prefixed partners, ending with Tottotal,
			/// whose value is "s_Tottotal".
			/// </summary>
			public const string Totarch = "s_Totarch";
			public const string Totethn = "s_Totethn";
			public const string Tothist = "s_Tothist";
			public const string Totarcv = "s_Totarcv";
			public const string Totbio = "s_Totbio";
			public const string Totpal = "s_Totpal";
			public const string Totgeo = "s_Totgeo";
			public const string Tottotal = "s_Tottotal";
			/// <summary>
			/// Notes and Notes1 are separate entries with separate values, "s_Notes" and
			/// "s_Notes1". Notes is not an alias for the first of the numbered run that follows.
			/// </summary>
			public const string Notes = "s_Notes";
			public const string Comp = "s_Comp";
			public const string Notes1 = "s_Notes1";
			public const string Notes2 = "s_Notes2";
			public const string Notes3 = "s_Notes3";
			public const string Notes4 = "s_Notes4";
			public const string Notes5 = "s_Notes5";
			public const string Notes6 = "s_Notes6";
			public const string Notes7 = "s_Notes7";
			public const string Notes8 = "s_Notes8";
			/// <summary>
			/// The entries ending in oth are declared after the Notes run, apart from the arch
			/// through geo groups they resemble. Since declaration order does not matter, their
			/// values follow the same rule as everything else.
			/// </summary>
			public const string Ccatoth = "s_Ccatoth";
			public const string Acatoth = "s_Acatoth";
			public const string Cbakoth = "s_Cbakoth";
			public const string Abakoth = "s_Abakoth";
			public const string Tcatoth = "s_Tcatoth";
			public const string Catoth = "s_Catoth";
			public const string Bakoth = "s_Bakoth";
			public const string Tototh = "s_Tototh";
			public const string Newoth = "s_Newoth";
			public const string Adjoth = "s_Adjoth";
			/// <summary>
			/// From here identifiers use inner capitals, and the values copy that casing exactly,
			/// so CCatArt gives "s_CCatArt". Any case-sensitive comparison against these values has
			/// to match it. Entries ending in N are distinct from the lower-case ones above:
			/// CCatArchN gives "s_CCatArchN", not "s_Ccatarch".
			/// </summary>
			public const string CCatArt = "s_CCatArt";
			public const string ACatArt = "s_ACatArt";
			public const string CCatArchN = "s_CCatArchN";
			public const string ACatArchN = "s_ACatArchN";
			public const string CCatEthnN = "s_CCatEthnN";
			public const string ACatEthnN = "s_ACatEthnN";
			public const string CCatHistN = "s_CCatHistN";
			public const string ACatHistN = "s_ACatHistN";
			public const string CCatArcvN = "s_CCatArcvN";
			public const string ACatArcvN = "s_ACatArcvN";
			public const string CCatArtN = "s_CCatArtN";
			public const string ACatArtN = "s_ACatArtN";
			public const string CCatBioN = "s_CCatBioN";
			public const string ACatBioN = "s_ACatBioN";
			public const string CCatPalN = "s_CCatPalN";
			public const string ACatPalN = "s_ACatPalN";
			public const string CCatGeoN = "s_CCatGeoN";
			public const string ACatGeoN = "s_ACatGeoN";
			/// <summary>
			/// The Bak entries mirror the Cat entries just above in the same capitalised style. For
			/// example, CBakArchN gives "s_CBakArchN", which is separate from the lower-case
			/// "s_Cbakarch".
			/// </summary>
			public const string CBakArt = "s_CBakArt";
			public const string ABakArt = "s_ABakArt";
			public const string CBakArchN = "s_CBakArchN";
			public const string ABakArchN = "s_ABakArchN";
			public const string CBakEthnN = "s_CBakEthnN";
			public const string ABakEthnN = "s_ABakEthnN";
			public const string CBakHistN = "s_CBakHistN";
			public const string ABakHistN = "s_ABakHistN";
			public const string CBakArcvN = "s_CBakArcvN";
			public const string ABakArcvN = "s_ABakArcvN";
			public const string CBakArtN = "s_CBakArtN";
			public const string ABakArtN = "s_ABakArtN";
			public const string CBakBioN = "s_CBakBioN";
			public const string ABakBioN = "s_ABakBioN";
			public const string CBakPalN = "s_CBakPalN";
			public const string ABakPalN = "s_ABakPalN";
			public const string CBakGeoN = "s_CBakGeoN";
			public const string ABakGeoN = "s_ABakGeoN";
			/// <summary>
			/// TCatArt is a single entry without a C or A partner, like Tcattot earlier. Its value
			/// "s_TCatArt" differs from "s_Tcatarch" in both casing and letters.
			/// </summary>
			public const string TCatArt = "s_TCatArt";
			public const string CatArt = "s_CatArt";
			public const string CatArchN = "s_CatArchN";
			public const string CatEthnN = "s_CatEthnN";
			public const string CatHistN = "s_CatHistN";
			public const string CatArcvN = "s_CatArcvN";
			public const string CatArtN = "s_CatArtN";
			public const string CatBioN = "s_CatBioN";
			public const string CatPalN = "s_CatPalN";
			public const string CatGeoN = "s_CatGeoN";
			public const string CatTotN = "s_CatTotN";
			public const string BakArt = "s_BakArt";
			public const string BakArchN = "s_BakArchN";
			public const string BakEthnN = "s_BakEthnN";
			public const string BakHistN = "s_BakHistN";
			public const string BakArcvN = "s_BakArcvN";
			public const string BakArtN = "s_BakArtN";
			public const string BakBioN = "s_BakBioN";
			public const string BakPalN = "s_BakPalN";
			public const string BakGeoN = "s_BakGeoN";
			public const string BakTotN = "s_BakTotN";
			/// <summary>
			/// TotArt joins the earlier single Tot entries but uses the capitalised form. Its value
			/// is "s_TotArt", not "s_Totart".
			/// </summary>
			public const string TotArt = "s_TotArt";
			public const string CAccArt = "s_CAccArt";
			public const string AAccArt = "s_AAccArt";
			public const string CDeArt = "s_CDeArt";
			public const string ADeArt = "s_ADeArt";
			public const string NewArt = "s_NewArt";
			public const string AdjArt = "s_AdjArt";
			/// <summary>
			/// The New and Adj entries with an N suffix pair up per group, for example NewArchN and
			/// AdjArchN. Their values stay distinct from the lower-case "s_Newarch" and
			/// "s_Adjarch".
			/// </summary>
			public const string NewArchN = "s_NewArchN";
			public const string AdjArchN = "s_AdjArchN";
			public const string NewEthnN = "s_NewEthnN";
			public const string AdjEthnN = "s_AdjEthnN";
			public const string NewHistN = "s_NewHistN";
			public const string AdjHistN = "s_AdjHistN";
			public const string NewArcvN = "s_NewArcvN";
			public const string AdjArcvN = "s_AdjArcvN";
			public const string NewArtN = "s_NewArtN";
			public const string AdjArtN = "s_AdjArtN";
			public const string NewBioN = "s_NewBioN";
			public const string AdjBioN = "s_AdjBioN";
			public const string NewPalN = "s_NewPalN";
			public const string AdjPalN = "s_AdjPalN";
			public const string NewGeoN = "s_NewGeoN";
			public const string AdjGeoN = "s_AdjGeoN";
			/// <summary>
			/// CExhibit and AExhibit follow the C and A pairing with inner capitals, giving
			/// "s_CExhibit" and "s_AExhibit".
			/// </summary>
			public const string CExhibit = "s_CExhibit";
			public const string AExhibit = "s_AExhibit";
			/// <summary>
			/// This is the last entry, and its value is "s_Quarter". The class keeps no count or
			/// list of its constants, so adding an entry needs only a new const line that follows
			/// the naming rule.
			/// </summary>
			public const string Quarter = "s_Quarter";
		}
		#endregion
	}
	#endregion
}
