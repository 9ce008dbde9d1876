/*
 * Mass archeology link actions; Undefined is 0, the value of an unset field.
 */
namespace Alvavik.BusinessHybrid.Archeology
{
    public enum MassArcheologyLinkActions
    {
        Undefined,
        AddOnly,
        UpdateOnly,
        UpdateOrAdd,
        Delete,
        // Values its callers (020, 018, 021, 004 ...) name.
        AddLink,
        AddReplaceLink,
        DeleteLink,
        ReplaceLink
    }
}
