namespace Alvavik.BusinessHybrid
{
    public enum MaskVersions
    {
        DevExpress,
        VisualFoxPro,
        None
    }
}
