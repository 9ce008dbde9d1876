/*
 * Mass supplemental update actions by position; Undefined is 0.
 */
namespace Alvavik.BusinessHybrid
{
    public enum MassSupplementalUpdateActions
    {
        Undefined,
        AddOnly,
        UpdateOnly,
        UpdateOrAdd,
        Delete,
        // Values its callers (020, 018, 021, 004 ...) name.
        Add,
        AddIfNecessaryByMatching,
        AddNewForEachMatching,
        AddOrUpdateSupplemental,
        AddSupplemental,
        AddToAll,
        AddToSelected,
        DeleteByMatching,
        DeleteExisting,
        DeleteFromSet,
        DeleteSupplemental,
        DoNothing,
        Empty,
        ModifyExisting,
        Update,
        UpdateAdd,
        UpdateSupplemental
    }
}
