/*
 * Control state actions; Default is 0, the value of an unset field, while None is 5.
 */
namespace Alvavik.BusinessHybrid
{
    public enum ControlAction
    {
        Default,
        AlwaysEnable,
        AlwaysReadOnly,
        // Values its callers (020, 018, 021, 004 ...) name.
        CurrentControlBlank,
        In,
        None,
        ReadOnly
    }
}
