namespace Alvavik.BusinessHybrid
{
    public enum ApprovalStatuses
    {
        Undefined,
        Pending,
        Approved,
        Disapproved,
    }
}
