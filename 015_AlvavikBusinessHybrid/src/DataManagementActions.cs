namespace Alvavik.BusinessHybrid
{
    public enum DataManagementActions
    {
        Sent,
        Received,
        Deleted,
        Added,
        Installed,
        Activated,
    }
}
