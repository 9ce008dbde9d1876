namespace Alvavik.BusinessHybrid.Imaging
{
    /// <summary>
    /// Explicit numbers keep the storage choice stable if it is persisted as an integer.
    /// </summary>
    public enum ImageStorageType
    {
        CopyLocal = 0,
        Leave = 1,
        Internal = 2,
        External = 3
    }
}
