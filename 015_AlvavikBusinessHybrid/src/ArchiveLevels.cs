namespace Alvavik.BusinessHybrid
{
    public enum ArchiveLevels
    {
        Group,
        Series,
        FileUnit,
        Biblio,
        Root,
    }
}
