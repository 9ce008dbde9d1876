/*
 * Maps a table name to a new dOOdads BusinessEntity subclass for that table. The name can be given
 * either as a string or as an EntityTableNames value. Most cases construct a new object directly.
 * The multiple-relations table is instead delegated to SupplementalDataFactory for the objects
 * table, and the MARC cross-reference table picks one of two classes from a system option read at
 * call time. Unknown names return null rather than throwing, so callers must check the result. The
 * two switches cover nearly the same tables, but the string form also handles NETRELAT and
 * DATABASEMETADATA, which the enum form does not.
 */
using System;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.BusinessHybrid.BELTALOR;

namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// Manufactures business entities.
	/// </summary>
	///
	/// <remarks>
	/// Why a Factory class? While CslaDataBrowser seems to support the creation of QUABEVIK-style business tools, it does not
	/// supply a means of CREATING those business tools.  Normally, Csla objects (business and data) are manufactured
	/// by CRUD type methods (e.g. CustomerInfo.GetCustomerInfo);  these are meant to be accessed statically.  That's
	/// not suitable since the data-describing interface classes as well as the database and file aspects of the
	/// entities must be handed-off "at run-time".
	/// </remarks>
	public class EntityFactory
	{
		#region Constructors

		/// <summary>
		/// There shouldn't ever be a need to call me.
		/// </summary>
		private EntityFactory()
		{
		} //ctor()

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Given the tablename, return a dOOdad object capable of handling it
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static BusinessEntity CreateNewEntity(string tableName)
		{
			// Names are trimmed and upper-cased before matching, so " context " and "Context" both
			// reach the CONTEXT case. Beyond that the match is exact: "EXHIBIT" does not reach the
			// EXHIBT case. A null name throws NullReferenceException at Trim before any case is
			// tried.
			switch(tableName.Trim().ToUpper())
			{
				case "OBJECTS"			:
					return new ObjectsData();
				case "PATRON"			:
					return new Patron();
				case "SPECIAL"			:
					return new Special();
				// The multiple-relations table has no class of its own here.
				// SupplementalDataFactory builds one for the objects table, with null passed as
				// the directory argument.
				case "MULTREL"			:
					return SupplementalDataFactory.Create(EntityTableNames.Objects, null);
				case "EXHIBT"			:
					return new ExhibitData();
				case "TBLFILE"			:
					return new LookupData();
				case "NET_TERM"			:
					return new NetTerm();
				case "NETCLASS"			:
					return new NetClass();
				// NETRELAT has no case in the enum overload, so NetRelate can only be created
				// through this string form.
				case "NETRELAT"			:
					return new NetRelate();
				case "ARTIST"			:
					return new ArtistData();
				case "MAINT"			:
					return new MaintData();
				case "OLOANF"			:
					return new LoansInData();
				case "OLOANT"			:
					return new LoansOutData();
				case "SITE"				:
					return new SiteData();
				case "ACCESS"			:
					return new AccessionsData();
				case "GROUP"			:
					return new GroupData();
				case "SERIES"			:
					return new SeriesData();
				case "FILEUNIT"			:
					return new FileUnitData();
				case "BIBLIO"			:
					return new BiblioData();
				case "DEFAULTS"			:
					return new Defaults();
				case "DEFTYPE"			:
					return new DefType();
				case "FILTERS"			:
					return new FiltersData();
				case "DEFAULTVALUES"	:
					return new DefaultValues();
				case "SAVEDKEYWORDS"	:
					return new SavedKeywords();
				case "QUICKENTRYFORMATS":
					return new QuickEntryFormats();
				case "IMPORTEXPORTFORMATS":
					return new ImportExportFormatsData();
				case "DEAC"				:
					return new DeaccessionsData();
				case "RESTRICT"			:
					return new RestrictionsData();
				case "CONSERV"			:
					return new ConservationData();
				case "NAGPRA"			:
					return new Nagpra();
				case "S_ACTION"			:
					return new Supp2DataNAGPRAAdminActions();
				case "S_NAG_EV"			:
					return new Supp2DataNAGPRAEvidence();
				case "S_OBJ_NA"			:
					return new Supp2DataNAGPRAObjects();
				case "USERS"			:
					return new Users();
				case "USERSECURITY"		:
					return new UserSecurity();
				// The name CMRYEAR maps to the BELTALOR year class; the enum overload reaches the
				// same class through BELTALORYear.
				case "CMRYEAR"			:
					return new BeltalorYearData();
				// DATABASEMETADATA, like NETRELAT, exists only in this string overload.
				case "DATABASEMETADATA"	:
					return new DatabaseMetadata();
				case "PARKXREF"			:
					return new ParkLookupData();
				case "COVER"			:
					return new CoverData();
				case "FACILITY"			:
					return new FacilityData();
				case "ANSWER"			:
					return new AnswerData();
				case "AIPCNTL"			:
					return new AipcntlData();
				case "AIPSAMP"			:
					return new AipsampData();
				case "AIPCINV"			:
					return new AipcinvData();
				case "AIPCAT"			:
					return new AipcatData();
				case "AIPACC"			:
					return new AipaccData();
				case "BASE1996"			:
					return new Base1996Data();
				case "MARCXREF"			:
					// The class is chosen from SystemOptions on every call. Changing
					// UseOriginalNPSMARCTables therefore affects entities created afterwards, but
					// not those already made. Callers receive the same BusinessEntity type either
					// way and must not assume which subclass it is.
					if (SystemOptions.Instance.UseOriginalNPSMARCTables)
						return new MarcxrefDataOld();
					else
						return new MarcxrefData();
				case "GENA"				:
					return new GenaData();
				case "GENB"				:
					return new GenbData();
				case "PROJFILE"			:
					return new ProjfileData();
				case "LIBRARY"			:
					return new LibraryData();
				case "MSTRCXT"			:
					return new MstrcxtData();
				case "CONTEXT"			:
					return new ContextData();
				case "ARCOBJECTS"		:
					return new ArcobjectsData();
				case "ARTIFACT"			:
					return new ArtifactData();
				case "AUTHORITIES"		:
					return new AuthoritiesData();
				case "OBJECTPROPERTIES"	:
					return new ObjectPropertiesData();
				case "ASSOCIATIONS"		:
					return new AssociationsData();
				case "ASSOCRECS"			:
					return new AssocRecsData();
				// LIBTYP maps to SupplementalMetadata, not to a library data class; the enum form
				// does the same through LibTyp.
				case "LIBTYP"			:
					return new SupplementalMetadata();
				case "CHECKOUT"			:
					return new CheckoutData();
				case "CHECKOUTBATCHES"	:
					return new CheckoutBatchesData();
				// Any name not listed, including an empty or all-blank string (which trims to
				// empty), returns null.
				default					:
					return null;
			}
		} //method CreateNewEntity()

		/// <summary>
		/// Given the archivesType, return a dOODad object capable of handling it
		/// </summary>
		/// <param name="tableName">type of records to be entities</param>
		public static BusinessEntity CreateNewEntity(EntityTableNames tableName)
		{
			// Switches directly on the enum value, so no trimming or case rules apply. Values
			// without a case return null; for example, Lexicon returns null even though a Lexicon
			// entities class exists.
			switch(tableName)
			{
				case EntityTableNames.Objects			:
					return new ObjectsData();
				case EntityTableNames.Special			:
					return new Special();
				case EntityTableNames.Patron			:
					return new Patron();
				// As in the string overload, the multiple-relations entity comes from
				// SupplementalDataFactory for the objects table and not from a direct constructor.
				case EntityTableNames.Multrel			:
					return SupplementalDataFactory.Create(EntityTableNames.Objects, null);
				case EntityTableNames.Exhibt			:
					return new ExhibitData();
				case EntityTableNames.Tblfile			:
					return new LookupData();
				case EntityTableNames.Net_term			:
					return new NetTerm();
				case EntityTableNames.Netclass			:
					return new NetClass();
				case EntityTableNames.Maint				:
					return new MaintData();
				case EntityTableNames.Artist			:
					return new ArtistData();
				case EntityTableNames.Oloanf			:
					return new LoansInData();
				case EntityTableNames.Oloant			:
					return new LoansOutData();
				case EntityTableNames.Site				:
					return new SiteData();
				case EntityTableNames.Access			:
					return new AccessionsData();
				case EntityTableNames.Group				:
					return new GroupData();
				case EntityTableNames.Series			:
					return new SeriesData();
				case EntityTableNames.FileUnit			:
					return new FileUnitData();
				case EntityTableNames.Biblio			:
					return new BiblioData();
				case EntityTableNames.Defaults			:
					return new Defaults();
				case EntityTableNames.Deftype			:
					return new DefType();
				case EntityTableNames.Filters			:
					return new FiltersData();
				case EntityTableNames.DefaultValues		:
					return new DefaultValues();
				case EntityTableNames.SavedKeywords		:
					return new SavedKeywords();
				case EntityTableNames.QuickEntryFormats	:
					return new QuickEntryFormats();
				case EntityTableNames.ImportExportFormats:
					return new ImportExportFormatsData();
				case EntityTableNames.Deac				:
					return new DeaccessionsData();
				case EntityTableNames.Restrict			:
					return new RestrictionsData();
				case EntityTableNames.Conserv			:
					return new ConservationData();
				case EntityTableNames.Nagpra			:
					return new Nagpra();
				case EntityTableNames.S_action			:
					return new Supp2DataNAGPRAAdminActions();
				case EntityTableNames.S_nag_ev			:
					return new Supp2DataNAGPRAEvidence();
				case EntityTableNames.S_obj_na			:
					return new Supp2DataNAGPRAObjects();
				case EntityTableNames.Users				:
					return new Users();
				case EntityTableNames.UserSecurity		:
					return new UserSecurity();
				// The enum member BELTALORYear corresponds to the string name CMRYEAR in the other
				// overload.
				case EntityTableNames.BELTALORYear			:
					return new BeltalorYearData();
				case EntityTableNames.parkxref			:
					return new ParkLookupData();
				case EntityTableNames.Cover				:
					return new CoverData();
				case EntityTableNames.Facility			:
					return new FacilityData();
				case EntityTableNames.Answer			:
					return new AnswerData();
				case EntityTableNames.AipCntl			:
					return new AipcntlData();
				case EntityTableNames.AipCinv			:
					return new AipcinvData();
				case EntityTableNames.AipSamp			:
					return new AipsampData();
				case EntityTableNames.AipAcc			:
					return new AipaccData();
				case EntityTableNames.AipCat			:
					return new AipcatData();
				case EntityTableNames.Base1996			:
					return new Base1996Data();
				case EntityTableNames.Marcxref			:
					// Same runtime choice as in the string overload: the option is read at each
					// call, not cached.
					if (SystemOptions.Instance.UseOriginalNPSMARCTables)
						return new MarcxrefDataOld();
					else
						return new MarcxrefData();
				case EntityTableNames.Gena				:
					return new GenaData();
				case EntityTableNames.Genb				:
					return new GenbData();
				case EntityTableNames.Projfile			:
					return new ProjfileData();
				case EntityTableNames.Library			:
					return new LibraryData();
				case EntityTableNames.Mstrcxt			:
					return new MstrcxtData();
				case EntityTableNames.Context			:
					return new ContextData();
				case EntityTableNames.Arcobjects		:
					return new ArcobjectsData();
				case EntityTableNames.Artifact			:
					return new ArtifactData();
				case EntityTableNames.Authorities		:
					return new AuthoritiesData();
				case EntityTableNames.ObjectProperties	:
					return new ObjectPropertiesData();
				case EntityTableNames.Associations		:
					return new AssociationsData();
				case EntityTableNames.AssocRecs			:
					return new AssocRecsData();
				// LibTyp yields SupplementalMetadata here as well, keeping both overloads
				// consistent for this table.
				case EntityTableNames.LibTyp			:
					return new SupplementalMetadata();
				case EntityTableNames.Checkout			:
					return new CheckoutData();
				case EntityTableNames.CheckoutBatches	:
					return new CheckoutBatchesData();
				// Unlisted enum values, including casts of numbers with no named member, return
				// null instead of throwing.
				default					:
					return null;
			}
		} //method CreateNewEntity()

		#endregion Methods
	} //class EntityFactory()
}
