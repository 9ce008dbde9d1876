namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// Navigator images of the home page, categories and data directories, as indexes into the
    /// main image list (see MainImageList).
    /// </summary>
    public enum ImageIndices
    {
        HomePage = (int)MainImageList.MainOption_Home,
        GlobalSearchResults = (int)MainImageList.MainOption_GlobalSearchResults,
        CameraGlobe = (int)MainImageList.MainOption_Collections,
        ArtDatabase = (int)MainImageList.CollectionStyle_CulturalResources,
        Archives = (int)MainImageList.CollectionStyle_Archives,
        ColumnWoodSubCategory = (int)MainImageList.CollectionStyle_NaturalHistory,
        BricksSubCategory = (int)MainImageList.CollectionStyle_Archeology,
        ErrorSign = (int)MainImageList.Custom
    }
}
