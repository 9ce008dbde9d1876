namespace Alvavik.BusinessHybrid
{
    public enum MassSupplementalUpdateActions
    {
        Undefined,
        AddOnly,
        UpdateOnly,
        UpdateOrAdd,
        Delete,
    }
}
