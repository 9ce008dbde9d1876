/*
 * Approval states; Undefined is value 0, so an unset field reads as Undefined.
 */
namespace Alvavik.BusinessHybrid
{
    public enum ApprovalStatuses
    {
        Undefined,
        Pending,
        Approved,
        Disapproved,
        // Values its callers (020, 018, 021, 004 ...) name.
        Completed
    }
}
