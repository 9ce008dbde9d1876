/*
 * Edit permission states; Undefined is 0, and No (3) differs from NoEditsAllowed (1).
 */
namespace Alvavik.BusinessHybrid
{
    public enum SupplementalEditsAllowed
    {
        Undefined,
        NoEditsAllowed,
        EditsAllowed,
        // Values its callers (020, 018, 021, 004 ...) name.
        No,
        ViewOnly
    }
}
