namespace Alvavik.BusinessHybrid
{
    public enum SupplementalEditsAllowed
    {
        Undefined,
        NoEditsAllowed,
        EditsAllowed
    }
}
