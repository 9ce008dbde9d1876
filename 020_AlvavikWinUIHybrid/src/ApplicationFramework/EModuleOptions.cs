/*
 * Kinds of module option covering tags, filters, global tag sets and quick entry formats, plus a
 * few single-item values. Members take sequential values from zero, so inserting a member shifts
 * every later value.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public enum EModuleOptions
    {
        AllTags,
        MyTags,
        SharedTags,
        AllFilters,
        BuiltInFilters,
        MyFilters,
        SharedFilters,
        TagSet,
        Filter,
        AllGlobalTagSets,
        GlobalTagSet,
        MyGlobalTags,
        SharedGlobalTags,
        QuickEntryFormat,
        AllQuickEntryFormats,
        MyQuickEntryFormats,
        SharedQuickEntryFormats,
        Subcategory,
        PublicSearchConfiguration,
        TableSharingConfiguration
    }
}
