namespace Alvavik.BusinessHybrid
{
    public enum DatabaseStatus
    {
        Undefined,
        Active,
        BackupFile,
        BackupFileWithImages,
        CompleteSystemBackupFile,
        UpdateFile,
        UpdateFileWithImages,
        Temporary,
        ModelDatabaseBackupFile
    }
}
