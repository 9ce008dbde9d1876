/*
 * Holds three public string constants for module names, each a fixed literal.
 */
namespace Alvavik.CommonHybrid
{
    public class Constants
    {
        public const string CollectionsModuleString = "Collecitons";
        public const string ArchivesModuleString = "Archives";
        public const string LibraryModuleString = "Library";
    }
}
