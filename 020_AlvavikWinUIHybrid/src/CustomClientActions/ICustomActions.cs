namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Marks a client's custom actions class (CustomActionsBase and the client classes derived from it).
    /// </summary>
    public interface ICustomActions
    {
    }
}
