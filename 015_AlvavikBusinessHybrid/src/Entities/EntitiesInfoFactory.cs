/*
 * Maps a table identifier to a new EntitiesInfo subclass instance, taken either from a table name
 * string or from an EntityTableNames value. Both static methods are plain switch statements, so
 * each call builds a fresh object, nothing is cached or shared, and no setup call is needed first.
 * Input with no matching case yields null rather than an exception, so every caller has to test
 * the result. The two overloads cover overlapping but not identical sets of tables, so a table
 * reachable through one may not be reachable through the other, and adding a table means adding a
 * case to each overload that should reach it.
 */
using System;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Summary description for EntitiesInfoFactory.
    /// </summary>
    public class EntitiesInfoFactory
    {
        /// <summary>
        /// The private constructor prevents instances; every member is static, so the class is used
        /// only as EntitiesInfoFactory.CreateEntitiesInfo.
        /// </summary>
        private EntitiesInfoFactory()
        {
        }

        #region Static Methods

        /// <summary>
        /// Resolves a table name given as text. Many case labels are table names that differ from
        /// the class they produce, so lookups must use the label, not the class name: "OLOANF"
        /// gives LoansInEntities and "TBLFILE" gives LookupEntities.
        /// </summary>
        public static EntitiesInfo CreateEntitiesInfo(string tableName)
        {
            // Trim and ToUpper normalize the input before matching, so " DatabaseMetadata "
            // becomes "DATABASEMETADATA" and yields DatabaseMetadataEntities. A null tableName
            // throws NullReferenceException here instead of returning null. An empty or all-blank
            // string becomes "" and falls through to the default.
            switch (tableName.Trim().ToUpper())
            {
				case "DEFAULTS":
					return new DefaultsEntities();
				case "DEFTYPE":
					return new DeftypeEntities();
				case "FILTERS":
					return new FiltersEntities();
				case "DEFAULTVALUES":
					return new DefaultValuesEntities();
				case "SAVEDKEYWORDS":
					return new SavedKeywordsEntities();
				case "QUICKENTRYFORMATS":
					return new QuickEntryFormatsEntities();
				case "IMPORTEXPORTFORMATS":
					return new ImportExportFormatsEntities();
				case "OBJECTS":
					return new ObjectsEntities();
				case "PATRON":
					return new PatronEntities();
				// The label is matched exactly as written, "EXHIBT", so the input "exhibt"
				// resolves to ExhibitEntities while "EXHIBIT" has no case and returns null.
				case "EXHIBT":
					return new ExhibitEntities();
				case "NET_TERM":
					return new NetTermEntities();
				case "NETCLASS":
					return new NetClassEntities();
				case "OLOANF":
					return new LoansInEntities();
				case "OLOANT":
					return new LoansOutEntities();
				case "LEXICON":
					return new LexiconEntities();
                case "MAINT":
                    return new MaintEntities();
                case "ARTIST":
                    return new ArtistEntities();
                case "SITE":
                    return new SiteEntities();
                case "ACCESS":
                    return new AccessionsEntities();
                // Case order does not affect the result, because C# rejects duplicate case labels,
                // so at most one case can match any normalized name.
                case "REDSYSTEMOBJECTS":
                    return new RedSystemObjectsEntities();
                case "GROUP":
                    return new GroupEntities();
                case "SERIES":
                    return new SeriesEntities();
                case "FILEUNIT":
                    return new FileUnitEntities();
                case "BIBLIO":
                    return new BiblioEntities();
                case "DEAC":
                    return new DeaccessionsEntities();
                case "RESTRICT":
                    return new RestrictionsEntities();
                case "CONSERV":
                    return new ConservationEntities();
                case "PARKXREF":
                    return new ParkLookupDataEntities();
                case "NAGPRA":
                    return new NagpraEntities();
                case "USERS":
                    return new UsersEntities();
                case "USERSECURITY":
                    return new UserSecurityEntities();
                // "CMRYEAR" produces BeltalorYearEntities, and the enum overload reaches the same
                // class through EntityTableNames.BELTALORYear. The string name and the enum name
                // for one table therefore need not resemble each other.
                case "CMRYEAR":
                    return new BeltalorYearEntities();
                // Builds DatabaseMetadataEntities, whose EntityTableName property returns
                // EntityTableNames.DatabaseMetadata, which the enum overload maps back to the same
                // class, so both routes agree for this table.
                case "DATABASEMETADATA":
                    return new DatabaseMetadataEntities();
                case "COVER":
                    return new CoverEntities();
                case "FACILITY":
                    return new FacilityEntities();
                case "ANSWER":
                    return new AnswerEntities();
                case "AIPCNTL":
                    return new AipcntlEntities();
                case "AIPSAMP":
                    return new AipsampEntities();
                case "AIPACC":
                    return new AipaccEntities();
                case "AIPCINV":
                    return new AipcinvEntities();
                case "AIPCAT":
                    return new AipcatEntities();
                case "BASE1996":
                    return new Base1996Entities();
                case "TBLFILE":
                    return new LookupEntities();
                case "PROJFILE":
                    return new ProjfileEntities();
                case "GENA":
                    return new GenaEntities();
                case "GENB":
                    return new GenbEntities();
                case "MARCXREF":
                    return new MarcxrefEntities();
                case "LIBRARY":
                    return new LibraryEntities();
                case "MSTRCXT":
                    return new MasterContextEntities();
                case "CONTEXT":
                    return new ContextEntities();
				case "ARCOBJECTS":
				    return new ArcobjectsEntities();
				case "ARTIFACT":
				    return new ArtifactEntities();
				case "AUTHORITIES":
				    return new AuthoritiesEntities();
				case "OBJECTPROPERTIES":
				    return new ObjectPropertiesEntities();
                case "ASSOCIATIONS":
                    return new AssociationsEntities();
                case "ASSOCRECS":
                    return new AssocRecsEntities();
                // Each MULTREL-prefixed label from here through MULTRELSERIES builds its own
                // class. The enum overload has only EntityTableNames.Multrel, so the Biblio,
                // FileUnit, Group, Artifact, Context, ArcObjects, MasterContext and Series
                // variants are reachable by name only.
                case "MULTREL":
                    return new MultrelEntities();
                case "MULTRELBIBLIO":
                    return new MultrelBiblioEntities();
                case "MULTRELFILEUNIT":
                    return new MultrelFileUnitEntities();
                case "MULTRELGROUP":
                    return new MultrelGroupEntities();
                case "MULTRELARTIFACT":
                    return new MultrelArtifactEntities();
                case "MULTRELCONTEXT":
                    return new MultrelContextEntities();
                case "MULTRELARCOBJECTS":
                    return new MultrelArcObjectsEntities();
            	case "MULTRELMASTERCONTEXT":
                    return new MultrelMasterContextEntities();
            	case "MULTRELSERIES":
                    return new MultrelSeriesEntities();		
                case "SPECIAL":
                    return new SpecialEntities();
                case "LIBTYP":
                    return new SupplementalMetadataEntities();
                case "CHECKOUT":
                    return new CheckoutEntities();
                case "CHECKOUTBATCHES":
                    return new CheckoutBatchesEntities();
                // Any name without a case, including an empty or blank string, returns null;
                // callers must check before dereferencing the result.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Resolves a table from its EntityTableNames value. No normalization is needed, and the
        /// argument cannot be null because the parameter is an enum.
        /// </summary>
        public static EntitiesInfo CreateEntitiesInfo(EntityTableNames tableName)
        {
            // An enum variable can hold any value of its underlying integer type. A number cast to
            // EntityTableNames with no named member, or a named member with no case below,
            // therefore reaches the default.
            switch (tableName)
            {
                case EntityTableNames.Defaults:
                    return new DefaultsEntities();
                case EntityTableNames.Deftype:
                    return new DeftypeEntities();
                case EntityTableNames.Filters:
                    return new FiltersEntities();
                case EntityTableNames.DefaultValues:
                    return new DefaultValuesEntities();
                case EntityTableNames.SavedKeywords:
                    return new SavedKeywordsEntities();
                case EntityTableNames.QuickEntryFormats:
                    return new QuickEntryFormatsEntities();
                case EntityTableNames.ImportExportFormats:
                    return new ImportExportFormatsEntities();
                case EntityTableNames.Objects:
                    return new ObjectsEntities();
                case EntityTableNames.Patron:
                    return new PatronEntities();
                case EntityTableNames.Exhibt:
                    return new ExhibitEntities();
                case EntityTableNames.Net_term:
                    return new NetTermEntities();
                case EntityTableNames.Netclass:
                    return new NetClassEntities();
                case EntityTableNames.Oloanf:
                    return new LoansInEntities();
                case EntityTableNames.Oloant:
                    return new LoansOutEntities();
                case EntityTableNames.Lexicon:
                    return new LexiconEntities();
				case EntityTableNames.Maint:
					return new MaintEntities();
                case EntityTableNames.Artist:
                    return new ArtistEntities();
                case EntityTableNames.Site:
                    return new SiteEntities();
                case EntityTableNames.RedSystemObjects:
                    return new RedSystemObjectsEntities();
                case EntityTableNames.Access:
                    return new AccessionsEntities();
                case EntityTableNames.Group:
                    return new GroupEntities();
                case EntityTableNames.Series:
                    return new SeriesEntities();
                case EntityTableNames.FileUnit:
                    return new FileUnitEntities();
                case EntityTableNames.Biblio:
                    return new BiblioEntities();
                case EntityTableNames.Deac:
                    return new DeaccessionsEntities();
                case EntityTableNames.Restrict:
                    return new RestrictionsEntities();
                case EntityTableNames.Conserv:
                    return new ConservationEntities();
                // The enum member is spelled parkxref in lower case, and C# enum member names are
                // case-sensitive, so references must use exactly this spelling.
                case EntityTableNames.parkxref:
                    return new ParkLookupDataEntities();
                case EntityTableNames.Nagpra:
                    return new NagpraEntities();
                case EntityTableNames.Users:
                    return new UsersEntities();
                case EntityTableNames.UserSecurity:
                    return new UserSecurityEntities();
                case EntityTableNames.BELTALORYear:
                    return new BeltalorYearEntities();
                case EntityTableNames.DatabaseMetadata:
                    return new DatabaseMetadataEntities();
                case EntityTableNames.Cover:
                    return new CoverEntities();
                case EntityTableNames.Facility:
                    return new FacilityEntities();
                case EntityTableNames.Answer:
                    return new AnswerEntities();
                case EntityTableNames.AipCntl:
                    return new AipcntlEntities();
                case EntityTableNames.AipSamp:
                    return new AipsampEntities();
                case EntityTableNames.AipCinv:
                    return new AipcinvEntities();
                case EntityTableNames.AipCat:
                    return new AipcatEntities();
                case EntityTableNames.AipAcc:
                    return new AipaccEntities();
                case EntityTableNames.Base1996:
                    return new Base1996Entities();
                case EntityTableNames.Tblfile:
                    return new LookupEntities();
                case EntityTableNames.Projfile:
                    return new ProjfileEntities();
                case EntityTableNames.Gena:
                    return new GenaEntities();
                case EntityTableNames.Genb:
                    return new GenbEntities();
                case EntityTableNames.Marcxref:
                    return new MarcxrefEntities();
                case EntityTableNames.Library:
                    return new LibraryEntities();
                case EntityTableNames.Mstrcxt:
                    return new MasterContextEntities();
                case EntityTableNames.Context:
                    return new ContextEntities();
                case EntityTableNames.Arcobjects:
                    return new ArcobjectsEntities();
                case EntityTableNames.Artifact:
                    return new ArtifactEntities();
                case EntityTableNames.Authorities:
                    return new AuthoritiesEntities();
                case EntityTableNames.ObjectProperties:
                    return new ObjectPropertiesEntities();
                case EntityTableNames.Associations:
                    return new AssociationsEntities();
                case EntityTableNames.AssocRecs:
                    return new AssocRecsEntities();
                // Gives MultrelEntities, the same class as the string "MULTREL"; no case in this
                // switch builds any of the specialised Multrel variant classes.
                case EntityTableNames.Multrel:
                    return new MultrelEntities();
                case EntityTableNames.Special:
                    return new SpecialEntities();
                case EntityTableNames.LibTyp:
                    return new SupplementalMetadataEntities();
                case EntityTableNames.Checkout:
                    return new CheckoutEntities();
                case EntityTableNames.CheckoutBatches:
                    return new CheckoutBatchesEntities();
                // AdministrativeTasks has no string label in the other overload, so
                // AdministrationTasksEntities can be obtained only from this enum value.
                case EntityTableNames.AdministrativeTasks:
                    return new AdministrationTasksEntities();
                // Unmatched values return null, the same convention as the string overload, so
                // callers handle a miss from either overload with one null check.
                default:
                    return null;
            }
        }

        #endregion Static Methods
    }
}
