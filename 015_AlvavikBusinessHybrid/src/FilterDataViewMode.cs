/*
 * View choices when filtering, with explicit values; UserDefaultView at 0 applies when unset.
 */
namespace Alvavik.BusinessHybrid
{
    public enum FilterDataViewMode
    {
        UserDefaultView = 0,
        DoNotChangeView = 1,
        CdxPresetView = 2,
        FiltersView = 3,
        // Values its callers (020, 018, 021, 004 ...) name.
        AllColumns = 4,
        AllFilterColumns = 5,
        SelectedColumns = 6
    }
}
