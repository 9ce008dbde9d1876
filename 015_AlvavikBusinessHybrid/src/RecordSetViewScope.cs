/*
 * Record set scopes by position; All is 0, so an unset value means All.
 */
namespace Alvavik.BusinessHybrid
{
    public enum RecordSetViewScope
    {
        All,
        UserOnly,
        SharedOnly,
        WordSearch,
        BuiltIn,
        /// <summary>
        /// Undefined is 5, so it is not the default; the names after it start at 6.
        /// </summary>
        Undefined,
        // Values its callers (020, 018, 021, 004 ...) name.
        AllAccess,
        AllScopes,
        AllVisitors,
        Available,
        BuiltInOnly,
        CurrentUserOnly,
        Customer,
        GlobalViewScope,
        Hidden,
        Individual,
        MineOnly,
        MyRecords,
        PUBLIC,
        Personal,
        Private,
        RecordSet,
        SavedByCurrentUser,
        Shared,
        System,
        SystemWide,
        Uncataloged,
        User,
        UsesDefault
    }
}
