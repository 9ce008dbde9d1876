/*
 * Image storage modes with explicit values; CopyLocal at 0 is the default.
 */
namespace Alvavik.BusinessHybrid.Imaging
{
    public enum ImageStorageType
    {
        CopyLocal = 0,
        Leave = 1,
        Internal = 2,
        External = 3,
        // Values its callers (020, 018, 021, 004 ...) name.
        DB_ARRAY = 4,
        DB_FILE = 5,
        File = 6,
        InternalFileSystem = 7,
        InternalFolder = 8,
        MassStorage = 9,
        Partitioned = 10,
        SQLServer = 11,
        Traditional = 12
    }
}
