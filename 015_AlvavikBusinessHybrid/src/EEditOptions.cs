/*
 * Edit operations with explicit values 0 to 11; Create at 7 and later extend the first seven
 * without renumbering them.
 */
namespace Alvavik.BusinessHybrid
{
    public enum EEditOptions
    {
        Modify = 0,
        Delete = 1,
        Insert = 2,
        EditCurrent = 3,
        OverWrite = 4,
        Fill = 5,
        Replace = 6,
        // Values its callers (020, 018, 021, 004 ...) name.
        Create = 7,
        Edit = 8,
        New = 9,
        Remove = 10,
        Rename = 11
    }
}
