namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Navigator image indexes of the list modules a directory adds by hand (the same indexes
    /// DirectoryModuleInfo gives these modules by default; see MainImageList).
    /// </summary>
    public static class CollectionImageList
    {
        public const int ArchivesGroup_ListProcess = (int)MainImageList.Module_ArchivesGroup;
        public const int ArchivesSeries_ListProcess = (int)MainImageList.Module_ArchivesSeries;
        public const int ArchivesFileUnit_ListProcess = (int)MainImageList.Module_ArchivesFileUnit;
        public const int ArchivesItem_ListProcess = (int)MainImageList.Module_ArchivesBiblio;
        public const int Library_Restrictions = (int)MainImageList.Module_Restrictions;
        public const int Artist_List = (int)MainImageList.Module_Artist;
        public const int People_List = (int)MainImageList.Module_NamesAndAdresses;
        public const int Gena_List = (int)MainImageList.Gena;
        public const int Genb_List = (int)MainImageList.Genb;
        public const int Defaults_List = (int)MainImageList.Tools;
        public const int LookupTable_ListProcess = (int)MainImageList.Lookup;
    }
}
