/*
 * Data management action names, numbered by position from Sent at 0.
 */
namespace Alvavik.BusinessHybrid
{
    public enum DataManagementActions
    {
        Sent,
        Received,
        Deleted,
        Added,
        Installed,
        Activated,
        // Values its callers (020, 018, 021, 004 ...) name.
        AcceptEULA,
        Backup,
        BackupAddendum,
        BackupNew,
        BackupNewEncrypted,
        Create,
        CustomModelInstall,
        DeleteDirectory,
        Import,
        LoadToEmptyDirectory,
        Restore,
        RestoreBackupDirectly,
        SendUpdate,
        UndoSystemMove,
        /// <summary>
        /// installed is an alias of Installed (4); the two compare equal, and either name may come
        /// back from ToString.
        /// </summary>
        installed = Installed
    }
}
