/*
 * Framework versions in ascending order, Fx10 at 0 to Fx35 at 4.
 */
namespace Alvavik.BusinessHybrid.IIS
{
    public enum FrameworkVersion
    {
        Fx10,
        Fx11,
        Fx20,
        Fx30,
        Fx35
    }
}
