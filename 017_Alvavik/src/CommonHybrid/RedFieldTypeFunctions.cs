/*
 * Decides whether a field type counts as an authority type. A single static switch holds the whole
 * list, and any type it does not name counts as not authority.
 */
namespace Alvavik.CommonHybrid
{
    public class RedFieldTypeFunctions
    {
        /// <summary>
        /// No state is read; a newly added enum name returns false until it gets a case here.
        /// </summary>
        public static bool IsAuthorityType(ERedFieldType FieldType)
        {
            // Matching is by underlying value, so None shares Undefined's value and both fall to
            // the default.
            switch (FieldType)
            {
                case ERedFieldType.AuthorityTable:
                case ERedFieldType.StackedAuthorityTable:
                case ERedFieldType.StackedFileLookup:
                case ERedFieldType.LockedStackedAuthorityTable:
                case ERedFieldType.LockedAuthorityTable:
                case ERedFieldType.PatronIdAuthorityTable:
                case ERedFieldType.PatronNameAuthorityTable:
                case ERedFieldType.ArtistNameAuthorityTable:
                case ERedFieldType.ExhibitAuthorityTable:
                case ERedFieldType.LoansOutAuthorityTable:
                case ERedFieldType.LoansInAuthorityTable:
                case ERedFieldType.MasterContextAuthorityTable:
                case ERedFieldType.ContextAuthorityTable:
                case ERedFieldType.SiteAuthorityTable:
                case ERedFieldType.CustomAuthorityTableScalable:
                case ERedFieldType.CustomAuthorityTable:
                case ERedFieldType.CustomAuthorityTableOptional:
                case ERedFieldType.CustomAuthorityTableLocked:
                case ERedFieldType.ProgressiveAuthorityTable:
                case ERedFieldType.ProgressiveStackedAuthorityTable:
                // The lexicon lookup variants here count as authority types too.
                case ERedFieldType.LexiconLookup:
                case ERedFieldType.LexiconLookupNoOrder:
                case ERedFieldType.LexiconSubLookup:
                case ERedFieldType.LexiconClassLookup:
                case ERedFieldType.LexiconLookupSingle:
                case ERedFieldType.LexiconHCOLookup:
                case ERedFieldType.DeaccessionsAuthorityTable:
                case ERedFieldType.RestrictionsAuthorityTable:
                case ERedFieldType.MaintenanceAuthorityTable:
                case ERedFieldType.ConservationAuthorityTable:
                case ERedFieldType.RedStackedFileLookup:
                case ERedFieldType.ProjectFileAuthorityTable:
                case ERedFieldType.GenaAuthorityTable:
                case ERedFieldType.GenbAuthorityTable:
                case ERedFieldType.AccessAuthorityTable:
                case ERedFieldType.ArtifactAuthorityTable:
                // ObjectsLookup is the only lookup of its kind listed; ArchivesLookup and
                // ArcheologyLookup are not.
                case ERedFieldType.ObjectsLookup:
                    return true;
                // Unlisted types return false, for example AuthorityTableDisplayTblDescOnly,
                // VersatileLookupData, and the appended Authority and LookupTable names.
                default:
                    return false;
            }
        }
    }
}
