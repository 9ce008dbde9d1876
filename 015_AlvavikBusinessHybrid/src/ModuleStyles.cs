/*
 * Module styles; Undefined is 0, while None is a distinct value, 6.
 */
namespace Alvavik.BusinessHybrid
{
    public enum ModuleStyles
    {
        Undefined,
        Collections,
        Management,
        Names,
        Custom,
        Utilities,
        // Values its callers (020, 018, 021, 004 ...) name.
        None
    }
}
