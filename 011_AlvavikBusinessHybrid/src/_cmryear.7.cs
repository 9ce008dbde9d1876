/*
 * Builds ready-made SqlParameter objects for the columns of the table named on the _cmryear class,
 * kept in the nested Parameters class. Each static property creates a new SqlParameter with a
 * fixed '@' name, a SQL Server type and a size, and leaves Value unset and Direction at its Input
 * default. Callers add these objects to their own SqlCommand and fill in values. No state is
 * shared between calls, because every getter allocates a new object, so nothing here depends on
 * the order of calls. The numeric columns all use Int. The few text-like columns use NVarChar,
 * Char or Text with explicit sizes.
 */
namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using MyGeneration.dOOdads;
	using Alvavik.SystemFramework;

	/// <summary>
	/// Encapsulates the 'beltalor_year' table
	/// </summary>
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class Parameters
		{
			/// <summary>
			/// Int is a fixed-length type, so the size argument of 0 is ignored and SqlClient sends
			/// a 4-byte integer. A value must lie between −2,147,483,648 and 2,147,483,647, or
			/// execution fails when it is converted to Int.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					// Every read of Parameters.Id returns a distinct object, because the getter
					// constructs a new one each time. A SqlParameter can belong to only one
					// SqlParameterCollection at a time, so a cached instance added to a second
					// command would throw. A value set on one instance never leaks into another.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// NVarChar counts its size in Unicode characters, not bytes. With Size fixed at 20,
			/// SqlClient sends at most 20 characters of the Value. For example, a 25-character
			/// string reaches the server as its first 20 characters and raises no error, so longer
			/// values are cut off silently.
			/// </summary>
			public static SqlParameter Park
			{
				get
				{
					// The caller must assign Value before the command runs. Use DBNull.Value to
					// send SQL NULL, because SqlClient treats a parameter whose Value is left as
					// C# null as not supplied.
					return new SqlParameter("@Park", SqlDbType.NVarChar, 20);
				}
			}

			/// <summary>
			/// Char is fixed-length and non-Unicode, with a size of 4 characters. A five-character
			/// value such as "20215" is truncated to "2021" when sent. Characters outside the
			/// database code page may not survive the conversion.
			/// </summary>
			public static SqlParameter Year
			{
				get
				{
					return new SqlParameter("@Year", SqlDbType.Char, 4);
				}
			}

			/// <summary>
			/// 2147483647 is int.MaxValue, the largest length the legacy Text type allows (2^31−1
			/// bytes). With this size, SqlClient does not shorten any string the caller supplies.
			/// </summary>
			public static SqlParameter Directory
			{
				get
				{
					// Text is non-Unicode, like Char. A Unicode-only character in Directory is
					// subject to the same code-page conversion as the Char parameters above.
					return new SqlParameter("@Directory", SqlDbType.Text, 2147483647);
				}
			}

			/// <summary>
			/// Center has the same Char(4) shape as Year, so the same four-character truncation
			/// applies to it.
			/// </summary>
			public static SqlParameter Center
			{
				get
				{
					return new SqlParameter("@Center", SqlDbType.Char, 4);
				}
			}

			/// <summary>
			/// Ccatarch begins a run of C- and A-prefixed pairs, each built as Int with size 0.
			/// Within a pair only the '@' name differs, so a new column of this kind is added by
			/// copying one property and changing the name in both places.
			/// </summary>
			public static SqlParameter Ccatarch
			{
				get
				{
					// The property name and the '@' name must match by hand; nothing checks them.
					// If they drift apart, callers get a parameter whose name does not match what
					// they asked for.
					return new SqlParameter("@Ccatarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatarch
			{
				get
				{
					return new SqlParameter("@Acatarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccatethn
			{
				get
				{
					return new SqlParameter("@Ccatethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatethn
			{
				get
				{
					return new SqlParameter("@Acatethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccathist
			{
				get
				{
					return new SqlParameter("@Ccathist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acathist
			{
				get
				{
					return new SqlParameter("@Acathist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccatarcv
			{
				get
				{
					return new SqlParameter("@Ccatarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatarcv
			{
				get
				{
					return new SqlParameter("@Acatarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccatbio
			{
				get
				{
					return new SqlParameter("@Ccatbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatbio
			{
				get
				{
					return new SqlParameter("@Acatbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccatpal
			{
				get
				{
					return new SqlParameter("@Ccatpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatpal
			{
				get
				{
					return new SqlParameter("@Acatpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccatgeo
			{
				get
				{
					return new SqlParameter("@Ccatgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acatgeo
			{
				get
				{
					return new SqlParameter("@Acatgeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Tcatarch starts a T-prefixed run that ends with Tcattot. The code records no
			/// arithmetic link between Tcattot and the other T-prefixed parameters. Any sum is
			/// produced outside this class, and these are only parameter shapes.
			/// </summary>
			public static SqlParameter Tcatarch
			{
				get
				{
					// These Int parameters carry no default value. A caller that forgets to set
					// one gets the "not supplied" behaviour described for Park, not zero.
					return new SqlParameter("@Tcatarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcatethn
			{
				get
				{
					return new SqlParameter("@Tcatethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcathist
			{
				get
				{
					return new SqlParameter("@Tcathist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcatarcv
			{
				get
				{
					return new SqlParameter("@Tcatarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcatbio
			{
				get
				{
					return new SqlParameter("@Tcatbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcatpal
			{
				get
				{
					return new SqlParameter("@Tcatpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcatgeo
			{
				get
				{
					return new SqlParameter("@Tcatgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tcattot
			{
				get
				{
					return new SqlParameter("@Tcattot", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Caccarch opens a second C/A-prefixed run with the same Int settings as the Ccatarch
			/// run. Only the middle part of each name separates the two runs.
			/// </summary>
			public static SqlParameter Caccarch
			{
				get
				{
					return new SqlParameter("@Caccarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccarch
			{
				get
				{
					return new SqlParameter("@Aaccarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Caccethn
			{
				get
				{
					return new SqlParameter("@Caccethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccethn
			{
				get
				{
					return new SqlParameter("@Aaccethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cacchist
			{
				get
				{
					return new SqlParameter("@Cacchist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aacchist
			{
				get
				{
					return new SqlParameter("@Aacchist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Caccarcv
			{
				get
				{
					return new SqlParameter("@Caccarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccarcv
			{
				get
				{
					return new SqlParameter("@Aaccarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Caccbio
			{
				get
				{
					return new SqlParameter("@Caccbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccbio
			{
				get
				{
					return new SqlParameter("@Aaccbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Caccpal
			{
				get
				{
					return new SqlParameter("@Caccpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccpal
			{
				get
				{
					return new SqlParameter("@Aaccpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Caccgeo
			{
				get
				{
					return new SqlParameter("@Caccgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aaccgeo
			{
				get
				{
					return new SqlParameter("@Aaccgeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Cgifts through Adetheft continue the C/A pairing, but without the repeated suffix
			/// pattern used above. Each is still a plain Int parameter.
			/// </summary>
			public static SqlParameter Cgifts
			{
				get
				{
					return new SqlParameter("@Cgifts", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Agifts
			{
				get
				{
					return new SqlParameter("@Agifts", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cexch
			{
				get
				{
					return new SqlParameter("@Cexch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aexch
			{
				get
				{
					return new SqlParameter("@Aexch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cpurch
			{
				get
				{
					return new SqlParameter("@Cpurch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Apurch
			{
				get
				{
					return new SqlParameter("@Apurch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ccoll
			{
				get
				{
					return new SqlParameter("@Ccoll", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Acoll
			{
				get
				{
					return new SqlParameter("@Acoll", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Ctrans
			{
				get
				{
					return new SqlParameter("@Ctrans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Atrans
			{
				get
				{
					return new SqlParameter("@Atrans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cincome
			{
				get
				{
					return new SqlParameter("@Cincome", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aincome
			{
				get
				{
					return new SqlParameter("@Aincome", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeexch
			{
				get
				{
					return new SqlParameter("@Cdeexch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeexch
			{
				get
				{
					return new SqlParameter("@Adeexch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdetrans
			{
				get
				{
					return new SqlParameter("@Cdetrans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adetrans
			{
				get
				{
					return new SqlParameter("@Adetrans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeloss
			{
				get
				{
					return new SqlParameter("@Cdeloss", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeloss
			{
				get
				{
					return new SqlParameter("@Adeloss", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdetheft
			{
				get
				{
					return new SqlParameter("@Cdetheft", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adetheft
			{
				get
				{
					return new SqlParameter("@Adetheft", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeloan
			{
				get
				{
					return new SqlParameter("@Cdeloan", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeloan
			{
				get
				{
					return new SqlParameter("@Adeloan", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdenagpra
			{
				get
				{
					return new SqlParameter("@Cdenagpra", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adenagpra
			{
				get
				{
					return new SqlParameter("@Adenagpra", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Cdeothr1 to Cdeothr5 are declared before Adeothr1 to Adeothr5, not interleaved as
			/// pairs. Declaration order has no effect, because SqlClient binds named parameters by
			/// '@' name, not by position in the collection.
			/// </summary>
			public static SqlParameter Cdeothr1
			{
				get
				{
					return new SqlParameter("@Cdeothr1", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeothr2
			{
				get
				{
					return new SqlParameter("@Cdeothr2", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeothr3
			{
				get
				{
					return new SqlParameter("@Cdeothr3", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeothr4
			{
				get
				{
					return new SqlParameter("@Cdeothr4", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeothr5
			{
				get
				{
					return new SqlParameter("@Cdeothr5", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Adeothr1 to Adeothr5 use the same Int, size 0 shape as their C-prefixed
			/// counterparts. Reading one never touches the others.
			/// </summary>
			public static SqlParameter Adeothr1
			{
				get
				{
					return new SqlParameter("@Adeothr1", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeothr2
			{
				get
				{
					return new SqlParameter("@Adeothr2", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeothr3
			{
				get
				{
					return new SqlParameter("@Adeothr3", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeothr4
			{
				get
				{
					return new SqlParameter("@Adeothr4", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeothr5
			{
				get
				{
					return new SqlParameter("@Adeothr5", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Cdearch through Adegeo return to the paired C/A pattern with the seven suffixes seen
			/// in the earlier runs: arch, ethn, hist, arcv, bio, pal, geo.
			/// </summary>
			public static SqlParameter Cdearch
			{
				get
				{
					return new SqlParameter("@Cdearch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adearch
			{
				get
				{
					return new SqlParameter("@Adearch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdeethn
			{
				get
				{
					return new SqlParameter("@Cdeethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adeethn
			{
				get
				{
					return new SqlParameter("@Adeethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdehist
			{
				get
				{
					return new SqlParameter("@Cdehist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adehist
			{
				get
				{
					return new SqlParameter("@Adehist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdearcv
			{
				get
				{
					return new SqlParameter("@Cdearcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adearcv
			{
				get
				{
					return new SqlParameter("@Adearcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdebio
			{
				get
				{
					return new SqlParameter("@Cdebio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adebio
			{
				get
				{
					return new SqlParameter("@Adebio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdepal
			{
				get
				{
					return new SqlParameter("@Cdepal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adepal
			{
				get
				{
					return new SqlParameter("@Adepal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cdegeo
			{
				get
				{
					return new SqlParameter("@Cdegeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adegeo
			{
				get
				{
					return new SqlParameter("@Adegeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Coutloans through Aoutreq are the last C/A pairs. After them, the naming switches to
			/// three-part groups per suffix.
			/// </summary>
			public static SqlParameter Coutloans
			{
				get
				{
					return new SqlParameter("@Coutloans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aoutloans
			{
				get
				{
					return new SqlParameter("@Aoutloans", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Coutobj
			{
				get
				{
					return new SqlParameter("@Coutobj", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aoutobj
			{
				get
				{
					return new SqlParameter("@Aoutobj", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cexbobj
			{
				get
				{
					return new SqlParameter("@Cexbobj", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aexbobj
			{
				get
				{
					return new SqlParameter("@Aexbobj", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cresreq
			{
				get
				{
					return new SqlParameter("@Cresreq", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aresreq
			{
				get
				{
					return new SqlParameter("@Aresreq", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Coutreq
			{
				get
				{
					return new SqlParameter("@Coutreq", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Aoutreq
			{
				get
				{
					return new SqlParameter("@Aoutreq", SqlDbType.Int, 0);
				}
			}

			/// <remarks>
			/// Archeological catalog stats
			/// </remarks>
			public static SqlParameter Catarch
			{
				// Catarch keeps the shared pattern, an Int with size 0 built fresh on each read.
				// Its doc comment is the only one on any parameter in this class.
				get
				{
					// The name "@Catarch" is distinct from "@Ccatarch" and "@Acatarch" by a single
					// letter. A command that needs both kinds must use the exact property, because
					// a typo still compiles.
					return new SqlParameter("@Catarch", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// From Catarch onward, each suffix appears in a group of three: Cat-, New- and
			/// Adj-prefixed. All three are Int parameters with identical settings.
			/// </summary>
			public static SqlParameter Newarch
			{
				get
				{
					return new SqlParameter("@Newarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjarch
			{
				get
				{
					return new SqlParameter("@Adjarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Catethn
			{
				get
				{
					return new SqlParameter("@Catethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newethn
			{
				get
				{
					return new SqlParameter("@Newethn", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Adjethn follows the same Int shape. Negative values pass through unchanged, because
			/// nothing here restricts the sign within the Int range.
			/// </summary>
			public static SqlParameter Adjethn
			{
				get
				{
					return new SqlParameter("@Adjethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cathist
			{
				get
				{
					return new SqlParameter("@Cathist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newhist
			{
				get
				{
					return new SqlParameter("@Newhist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjhist
			{
				get
				{
					return new SqlParameter("@Adjhist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Catarcv
			{
				get
				{
					return new SqlParameter("@Catarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newarcv
			{
				get
				{
					return new SqlParameter("@Newarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjarcv
			{
				get
				{
					return new SqlParameter("@Adjarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Catbio
			{
				get
				{
					return new SqlParameter("@Catbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newbio
			{
				get
				{
					return new SqlParameter("@Newbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjbio
			{
				get
				{
					return new SqlParameter("@Adjbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Catpal
			{
				get
				{
					return new SqlParameter("@Catpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newpal
			{
				get
				{
					return new SqlParameter("@Newpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjpal
			{
				get
				{
					return new SqlParameter("@Adjpal", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Catgeo, Newgeo and Adjgeo close the three-part groups. Cattot follows on its own,
			/// with no New- or Adj- partner.
			/// </summary>
			public static SqlParameter Catgeo
			{
				get
				{
					return new SqlParameter("@Catgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Newgeo
			{
				get
				{
					return new SqlParameter("@Newgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Adjgeo
			{
				get
				{
					return new SqlParameter("@Adjgeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Cattot is an ordinary Int parameter. Its value must be supplied by the caller,
			/// because no value is computed from the Cat-prefixed parameters in this code.
			/// </summary>
			public static SqlParameter Cattot
			{
				get
				{
					return new SqlParameter("@Cattot", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Bakarch starts another three-part pattern: a bare Bak- name followed by Cbak- and
			/// Abak- variants, repeated for each of the seven suffixes.
			/// </summary>
			public static SqlParameter Bakarch
			{
				get
				{
					return new SqlParameter("@Bakarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakarch
			{
				get
				{
					return new SqlParameter("@Cbakarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakarch
			{
				get
				{
					return new SqlParameter("@Abakarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Bakethn
			{
				get
				{
					return new SqlParameter("@Bakethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakethn
			{
				get
				{
					return new SqlParameter("@Cbakethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakethn
			{
				get
				{
					return new SqlParameter("@Abakethn", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Bakhist, Cbakhist and Abakhist repeat the Bak pattern exactly. Only the suffix in
			/// the property name and the '@' name changes.
			/// </summary>
			public static SqlParameter Bakhist
			{
				get
				{
					return new SqlParameter("@Bakhist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakhist
			{
				get
				{
					return new SqlParameter("@Cbakhist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakhist
			{
				get
				{
					return new SqlParameter("@Abakhist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Bakarcv
			{
				get
				{
					return new SqlParameter("@Bakarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakarcv
			{
				get
				{
					return new SqlParameter("@Cbakarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakarcv
			{
				get
				{
					return new SqlParameter("@Abakarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Bakbio
			{
				get
				{
					return new SqlParameter("@Bakbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakbio
			{
				get
				{
					return new SqlParameter("@Cbakbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakbio
			{
				get
				{
					return new SqlParameter("@Abakbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Bakpal
			{
				get
				{
					return new SqlParameter("@Bakpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakpal
			{
				get
				{
					return new SqlParameter("@Cbakpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakpal
			{
				get
				{
					return new SqlParameter("@Abakpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Bakgeo
			{
				get
				{
					return new SqlParameter("@Bakgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Cbakgeo
			{
				get
				{
					return new SqlParameter("@Cbakgeo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Abakgeo
			{
				get
				{
					return new SqlParameter("@Abakgeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Baktot closes the Bak groups, just as Cattot closes the Cat groups. It is a
			/// standalone Int parameter.
			/// </summary>
			public static SqlParameter Baktot
			{
				get
				{
					return new SqlParameter("@Baktot", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Totarch through Totgeo give one Tot-prefixed Int per suffix, followed by Tottotal.
			/// As with the other totals, the relation between them exists only in whatever code
			/// fills the values.
			/// </summary>
			public static SqlParameter Totarch
			{
				get
				{
					return new SqlParameter("@Totarch", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Totethn
			{
				get
				{
					return new SqlParameter("@Totethn", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Tothist
			{
				get
				{
					return new SqlParameter("@Tothist", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Totarcv
			{
				get
				{
					return new SqlParameter("@Totarcv", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Totbio
			{
				get
				{
					return new SqlParameter("@Totbio", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Totpal
			{
				get
				{
					return new SqlParameter("@Totpal", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Totgeo
			{
				get
				{
					return new SqlParameter("@Totgeo", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Tottotal uses the same Int range as the other counts. A combined value above
			/// 2,147,483,647 cannot be sent through this parameter.
			/// </summary>
			public static SqlParameter Tottotal
			{
				get
				{
					return new SqlParameter("@Tottotal", SqlDbType.Int, 0);
				}
			}

			/// <summary>
			/// Notes, Comp and Notes1 return to the Text type with size int.MaxValue, as Directory
			/// does. They are the only large-text parameters besides Directory.
			/// </summary>
			public static SqlParameter Notes
			{
				get
				{
					// Each of these three Text getters also builds a new object per call. Two
					// commands can therefore carry different note text without interfering with
					// each other.
					return new SqlParameter("@Notes", SqlDbType.Text, 2147483647);
				}
			}

			public static SqlParameter Comp
			{
				get
				{
					return new SqlParameter("@Comp", SqlDbType.Text, 2147483647);
				}
			}

			public static SqlParameter Notes1
			{
				get
				{
					return new SqlParameter("@Notes1", SqlDbType.Text, 2147483647);
				}
			}
		}
	}
}
