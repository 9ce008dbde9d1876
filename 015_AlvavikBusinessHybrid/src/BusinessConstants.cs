namespace Alvavik.BusinessHybrid
{
    public class BusinessConstants
    {
        public const string CollectionsInstalled = "CollectionsInstalled";
        public const string ArchaeologyInstalled = "ArchaeologyInstalled";
        public const string Proficio_RFIInstalled = "QuateNorInstalled";
        public const string CustomInstalled = "CustomInstalled";
        public const string ImagesInstalled = "ImagesInstalled";
        public const string ArchivesInstalled = "ArchivesInstalled";
        public const string LexiconInstalled = "LexiconInstalled";
        public const string DesignDirectoryName = "DesignDirectoryName";
        public const string ModuleOptionsMode = "ModuleOptionsMode";
        public const string UseModuleOptionsTable = "UseModuleOptionsTable";

        public const string ClassUseName = "ClassUse";
        public const string ClassWorName = "ClassWor";
        public const string DefaultWordSearchTagName = "My Last Word Search";
        public const string DefaultWordSearchGlobalTagName = "Word Search";
        public const int DefaultRowsToReturnValue = -1;

        public const int UninitializedTagID = -1;
    }
}
