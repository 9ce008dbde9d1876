/*
 * Holds a shared text constant, the " (Copy)" suffix.
 */
namespace Alvavik.BusinessHybrid
{
    public class PropertiesConstants
    {
        public const string CopyText = " (Copy)";
    }
}
