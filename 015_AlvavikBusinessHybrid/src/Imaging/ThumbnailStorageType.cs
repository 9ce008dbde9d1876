/*
 * Thumbnail storage modes; Internal at 0 is the default, and External is 1.
 */
namespace Alvavik.BusinessHybrid.Imaging
{
    public enum ThumbnailStorageType
    {
        Internal = 0,
        External = 1,
        // Values its callers (020, 018, 021, 004 ...) name.
        DBF_TABLE = 2,
        InternalFileSystem = 3
    }
}
