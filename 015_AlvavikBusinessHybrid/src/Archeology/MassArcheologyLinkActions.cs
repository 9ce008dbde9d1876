namespace Alvavik.BusinessHybrid.Archeology
{
    public enum MassArcheologyLinkActions
    {
        Undefined,
        AddOnly,
        UpdateOnly,
        UpdateOrAdd,
        Delete,
    }
}
