/*
 * Builds WHERE conditions for the _cmryear entity, with one read-only property per column inside
 * the nested TearOffWhereParameter class. Every getter takes the same path: it pairs a column name
 * string with the matching member of _cmryear.Parameters in a new WhereParameter, passes that
 * object to AddWhereParameter on the Query of the entity reached through _clause, and returns the
 * same instance. The only state shared between the getters is that Query. Reading a property is
 * therefore not free of side effects: every read registers one more condition, in the order the
 * caller makes the reads. Nothing here runs a query or checks a value.
 */
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
		public partial class TearOffWhereParameter
		{
			/// <summary>
			/// Reading this getter has a side effect. Touching it twice, even from a debugger watch
			/// or a logging statement, calls AddWhereParameter twice and adds the "adjethn"
			/// condition twice.
			/// </summary>
			public WhereParameter Adjethn 
			{
			get
				{
				// The first argument is the column name as a string and the second is the entry of
				// the static _cmryear.Parameters for the same column. Nothing here checks that the
				// two agree, so an edit to one must be matched in the other.
				WhereParameter where = new WhereParameter("adjethn", _cmryear.Parameters.Adjethn);
				// The condition is registered before the caller receives it, so a caller that
				// discards the returned object still leaves this parameter on the query.
				_clause._entity.Query.AddWhereParameter(where);
				// The reference returned is the same object that was just passed to
				// AddWhereParameter, not a second instance.
				return where;
				}
			}
			/// <summary>
			/// Cathist has the same shape as Adjethn. Every property below differs only in the name
			/// string and the Parameters member it pairs, so adding a column means copying a block
			/// and changing both of those together.
			/// </summary>
			public WhereParameter Cathist 
			{
			get
				{
				// As an example of ordering, reading Adjethn and then Cathist makes two
				// AddWhereParameter calls on the same Query: first with "adjethn", then with
				// "cathist".
				WhereParameter where = new WhereParameter("cathist", _cmryear.Parameters.Cathist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Newhist adds only the "newhist" condition. Reading it does not add Cathist or
			/// Adjhist, even though the three are declared next to each other.
			/// </summary>
			public WhereParameter Newhist 
			{
			get
				{
				WhereParameter where = new WhereParameter("newhist", _cmryear.Parameters.Newhist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Adjhist 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjhist", _cmryear.Parameters.Adjhist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Catarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("catarcv", _cmryear.Parameters.Catarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Newarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("newarcv", _cmryear.Parameters.Newarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Adjarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjarcv", _cmryear.Parameters.Adjarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Catbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("catbio", _cmryear.Parameters.Catbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Newbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("newbio", _cmryear.Parameters.Newbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Adjbio mirrors the other Adj getters. The name string is all lower case and must
			/// stay identical to the column name expected by the Parameters entry it is paired
			/// with.
			/// </summary>
			public WhereParameter Adjbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjbio", _cmryear.Parameters.Adjbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Catpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("catpal", _cmryear.Parameters.Catpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Newpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("newpal", _cmryear.Parameters.Newpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Adjpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjpal", _cmryear.Parameters.Adjpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Catgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("catgeo", _cmryear.Parameters.Catgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Newgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("newgeo", _cmryear.Parameters.Newgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Adjgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjgeo", _cmryear.Parameters.Adjgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Cattot stands alone, with no New or Adj partner, and ends the run of Cat/New/Adj
			/// groups that starts at Cathist.
			/// </summary>
			public WhereParameter Cattot 
			{
			get
				{
				WhereParameter where = new WhereParameter("cattot", _cmryear.Parameters.Cattot);
				// No guard runs before _clause._entity.Query is dereferenced. Every getter here
				// therefore needs _clause and its entity to be set before any property is read;
				// otherwise the language raises a null reference exception at this point.
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// From here the properties come in triples such as Bakarch, Cbakarch and Abakarch.
			/// Each member of a triple is a separate column with its own name string, and reading
			/// one does not add the other two.
			/// </summary>
			public WhereParameter Bakarch 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakarch", _cmryear.Parameters.Bakarch);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakarch 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakarch", _cmryear.Parameters.Cbakarch);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakarch 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakarch", _cmryear.Parameters.Abakarch);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakethn 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakethn", _cmryear.Parameters.Bakethn);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakethn 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakethn", _cmryear.Parameters.Cbakethn);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakethn 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakethn", _cmryear.Parameters.Abakethn);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakhist 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakhist", _cmryear.Parameters.Bakhist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Cbakhist pairs "cbakhist" with Parameters.Cbakhist. The C prefix belongs to both
			/// names as written and is not added by any code here.
			/// </summary>
			public WhereParameter Cbakhist 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakhist", _cmryear.Parameters.Cbakhist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakhist 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakhist", _cmryear.Parameters.Abakhist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakarcv", _cmryear.Parameters.Bakarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakarcv", _cmryear.Parameters.Cbakarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakarcv", _cmryear.Parameters.Abakarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakbio", _cmryear.Parameters.Bakbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakbio", _cmryear.Parameters.Cbakbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakbio", _cmryear.Parameters.Abakbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakpal", _cmryear.Parameters.Bakpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakpal", _cmryear.Parameters.Cbakpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakpal", _cmryear.Parameters.Abakpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakgeo", _cmryear.Parameters.Bakgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakgeo", _cmryear.Parameters.Cbakgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakgeo", _cmryear.Parameters.Abakgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Baktot ends the Bak triples and, like Cattot, has no C or A partner in this list.
			/// </summary>
			public WhereParameter Baktot 
			{
			get
				{
				WhereParameter where = new WhereParameter("baktot", _cmryear.Parameters.Baktot);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// The Tot properties from Totarch to Tottotal are separate columns too. Reading
			/// Tottotal adds only the "tottotal" condition and does not combine or sum the other
			/// Tot columns.
			/// </summary>
			public WhereParameter Totarch 
			{
			get
				{
				WhereParameter where = new WhereParameter("totarch", _cmryear.Parameters.Totarch);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Totethn 
			{
			get
				{
				WhereParameter where = new WhereParameter("totethn", _cmryear.Parameters.Totethn);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Tothist 
			{
			get
				{
				WhereParameter where = new WhereParameter("tothist", _cmryear.Parameters.Tothist);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Totarcv 
			{
			get
				{
				WhereParameter where = new WhereParameter("totarcv", _cmryear.Parameters.Totarcv);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Totbio 
			{
			get
				{
				WhereParameter where = new WhereParameter("totbio", _cmryear.Parameters.Totbio);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Totpal 
			{
			get
				{
				WhereParameter where = new WhereParameter("totpal", _cmryear.Parameters.Totpal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Totgeo 
			{
			get
				{
				WhereParameter where = new WhereParameter("totgeo", _cmryear.Parameters.Totgeo);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Tottotal 
			{
			get
				{
				WhereParameter where = new WhereParameter("tottotal", _cmryear.Parameters.Tottotal);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Notes and Notes1 through Notes8 are nine distinct columns. The unnumbered Notes maps
			/// to "notes", not to "notes1", so the numbering starts at 1 only for the suffixed
			/// ones.
			/// </summary>
			public WhereParameter Notes 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes", _cmryear.Parameters.Notes);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Comp sits between Notes and Notes1 but follows the same single-column pattern as
			/// every other getter.
			/// </summary>
			public WhereParameter Comp 
			{
			get
				{
				WhereParameter where = new WhereParameter("comp", _cmryear.Parameters.Comp);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Notes1 adds the "notes1" condition only. Reading several Notes properties adds one
			/// condition per read, in the order they are read.
			/// </summary>
			public WhereParameter Notes1 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes1", _cmryear.Parameters.Notes1);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes2 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes2", _cmryear.Parameters.Notes2);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes3 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes3", _cmryear.Parameters.Notes3);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes4 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes4", _cmryear.Parameters.Notes4);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes5 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes5", _cmryear.Parameters.Notes5);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes6 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes6", _cmryear.Parameters.Notes6);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes7 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes7", _cmryear.Parameters.Notes7);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Notes8 
			{
			get
				{
				WhereParameter where = new WhereParameter("notes8", _cmryear.Parameters.Notes8);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// The oth columns are not grouped like the others. Ccatoth, Acatoth, Cbakoth and
			/// Abakoth come first, then Tcatoth, Catoth, Bakoth, Tototh, Newoth and Adjoth, so find
			/// a getter by its name rather than by its position.
			/// </summary>
			public WhereParameter Ccatoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("ccatoth", _cmryear.Parameters.Ccatoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Acatoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("acatoth", _cmryear.Parameters.Acatoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Cbakoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("cbakoth", _cmryear.Parameters.Cbakoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Abakoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("abakoth", _cmryear.Parameters.Abakoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Tcatoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("tcatoth", _cmryear.Parameters.Tcatoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Catoth, unlike Cathist or Catbio, appears after its C and A variants. Position in
			/// this list does not affect behaviour, since each getter stands on its own.
			/// </summary>
			public WhereParameter Catoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("catoth", _cmryear.Parameters.Catoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Bakoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("bakoth", _cmryear.Parameters.Bakoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// Tototh pairs "tototh" with Parameters.Tototh. It is a column of its own and is not
			/// derived from Catoth or Bakoth here.
			/// </summary>
			public WhereParameter Tototh 
			{
			get
				{
				WhereParameter where = new WhereParameter("tototh", _cmryear.Parameters.Tototh);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Newoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("newoth", _cmryear.Parameters.Newoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter Adjoth 
			{
			get
				{
				WhereParameter where = new WhereParameter("adjoth", _cmryear.Parameters.Adjoth);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// From CCatArt onward the property names start with two capitals, while the column
			/// strings start lower case, such as "cCatArt". The string is passed exactly as
			/// written, so keep its casing when editing.
			/// </summary>
			public WhereParameter CCatArt 
			{
			get
				{
				// The Parameters member keeps the property's casing (CCatArt) while the name
				// string uses "cCatArt". The two spellings are intended to differ and must each
				// stay as they are.
				WhereParameter where = new WhereParameter("cCatArt", _cmryear.Parameters.CCatArt);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatArt 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatArt", _cmryear.Parameters.ACatArt);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// The N-suffixed pairs from CCatArchN to ACatGeoN are distinct from the unsuffixed
			/// ones. CCatArt maps to "cCatArt" while CCatArtN maps to "cCatArtN", so choosing the
			/// wrong property filters on a different column.
			/// </summary>
			public WhereParameter CCatArchN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatArchN", _cmryear.Parameters.CCatArchN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatArchN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatArchN", _cmryear.Parameters.ACatArchN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatEthnN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatEthnN", _cmryear.Parameters.CCatEthnN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// ACatEthnN follows the same camel-case rule: "aCatEthnN" as the name string,
			/// ACatEthnN as the Parameters member.
			/// </summary>
			public WhereParameter ACatEthnN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatEthnN", _cmryear.Parameters.ACatEthnN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatHistN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatHistN", _cmryear.Parameters.CCatHistN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatHistN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatHistN", _cmryear.Parameters.ACatHistN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatArcvN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatArcvN", _cmryear.Parameters.CCatArcvN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatArcvN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatArcvN", _cmryear.Parameters.ACatArcvN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatArtN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatArtN", _cmryear.Parameters.CCatArtN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatArtN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatArtN", _cmryear.Parameters.ACatArtN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatBioN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatBioN", _cmryear.Parameters.CCatBioN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatBioN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatBioN", _cmryear.Parameters.ACatBioN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatPalN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatPalN", _cmryear.Parameters.CCatPalN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatPalN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatPalN", _cmryear.Parameters.ACatPalN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter CCatGeoN 
			{
			get
				{
				WhereParameter where = new WhereParameter("cCatGeoN", _cmryear.Parameters.CCatGeoN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ACatGeoN 
			{
			get
				{
				WhereParameter where = new WhereParameter("aCatGeoN", _cmryear.Parameters.ACatGeoN);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			/// <summary>
			/// CBakArt and ABakArt close the list and use the same camel-case naming as the CCat
			/// group above, with "cBakArt" and "aBakArt" as the column strings.
			/// </summary>
			public WhereParameter CBakArt 
			{
			get
				{
				WhereParameter where = new WhereParameter("cBakArt", _cmryear.Parameters.CBakArt);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
			public WhereParameter ABakArt 
			{
			get
				{
				// Like every getter, this one leaves its condition on the query once it is read.
				// Nothing in these getters removes a condition, so undoing an accidental read has
				// to go through the Query itself.
				WhereParameter where = new WhereParameter("aBakArt", _cmryear.Parameters.ABakArt);
				_clause._entity.Query.AddWhereParameter(where);
				return where;
				}
			}
		}
	}
	}
}
