/*
 * Archeology record levels from Site down to Objects, followed by further level names; no member
 * sets a value, so each is numbered by position.
 */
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
        /// <summary>
        /// Undefined is 7, not 0; an unset value reads as Site.
        /// </summary>
        Undefined,
        // Values its callers (020, 018, 021, 004 ...) name.
        ArchObjects,
        Archeology,
        ArchieologyDiscoverySite,
        Arcobjects,
        ArtObject,
        ArtifactExcavated,
        Collection,
        ContextExcavated,
        File,
        FileRoll,
        Find,
        Group,
        Item,
        Master,
        Repository,
        Series,
        Shipwreck,
        ShouldNotBeEverUsed,
        SubFile,
        SubSeries,
        Unknown
    }
}
