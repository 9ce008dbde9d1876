namespace Alvavik.BusinessHybrid
{
    public enum ArcheologyLevels
    {
        Site,
        SubSite,
        MasterContext,
        SubMasterContext,
        Context,
        Artifact,
        Objects,
        Undefined,
    }
}
