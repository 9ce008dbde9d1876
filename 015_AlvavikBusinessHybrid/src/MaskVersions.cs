/*
 * VisualFoxPro (1) and VFP (4) are separate values, not aliases.
 */
namespace Alvavik.BusinessHybrid
{
    public enum MaskVersions
    {
        DevExpress,
        VisualFoxPro,
        None,
        // Values its callers (020, 018, 021, 004 ...) name.
        Traditional,
        VFP
    }
}
