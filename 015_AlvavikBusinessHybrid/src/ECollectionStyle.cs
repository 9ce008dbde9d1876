namespace Alvavik.BusinessHybrid
{
    public enum ECollectionStyle
    {
        Undefined,
        NotApplicable,
        Common,
        CulturalResources,
        NaturalHistory,
        Archives,
        Library,
        Archeology,
        Slides,
        ItemLevelArchives,
        Custom,
        Art,
        Accessories,
        Shared,
    }
}
