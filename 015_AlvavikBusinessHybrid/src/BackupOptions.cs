namespace Alvavik.BusinessHybrid
{
    public enum BackupOptions
    {
        Undefined,
        CompleteSystemBackup,
        AllDatabases,
        QUABEVIK_NationalCatalogSubmission,
        WebCatalogTransfer,
        SelectedDirectories,
        DatabaseUpdates,
        ModuleUpdates,
        WebModuleUpdate,
        ProficioVersionUpdate,
        ProficioHelpUpdate,
        CustomModelInstall,
        SynchronizerUpdate
    }
}
