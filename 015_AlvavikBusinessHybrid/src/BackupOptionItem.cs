/*
 * Wraps one BackupOptions value so it can be held and shown as a list item. The value is fixed at
 * construction and exposed read-only through Option. ToString turns it into a readable label, so
 * anything that renders objects through ToString shows text instead of the enum name.
 */
using System;

namespace Alvavik.BusinessHybrid
{
    public class BackupOptionItem
    {
        #region Instance Variables

        /// <summary>
        /// Set only by the constructor, and there is no setter, so an item always keeps the option
        /// it was built with.
        /// </summary>
        private BackupOptions option;

        #endregion

        #region Constructor

        public BackupOptionItem(BackupOptions option)
        {
            this.option = option;
        }

        #endregion

        #region Properties

        public BackupOptions Option
        {
            get { return option; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps each of eleven BackupOptions members to a fixed label. Any other value, such as an
        /// integer cast to the enum that matches no member, falls to the default branch and shows
        /// "[Undefined]".
        /// </summary>
        public override string ToString()
        {
            switch (option)
            {
                case BackupOptions.CompleteSystemBackup:
                    return "Complete System Backup";
                case BackupOptions.AllDatabases:
                    return "All databases (data only)";
                case BackupOptions.QUABEVIK_NationalCatalogSubmission:
                    return "National Catalog Submission (select directories below)";
                case BackupOptions.WebCatalogTransfer:
                    return "Web Catalog transfer (select directories below)";
                case BackupOptions.SelectedDirectories:
                    return "Selected directories (select below)";
                case BackupOptions.DatabaseUpdates:
                    return "Directory Update (Laptop Copy)";
                case BackupOptions.ModuleUpdates:
                    return "Table Update (Transfer to Disk)";
                case BackupOptions.ProficioVersionUpdate:
                    return "Proficio Version Update";
                case BackupOptions.ProficioHelpUpdate:
                    return "Proficio Help Update";
                case BackupOptions.CustomModelInstall:
                    return "Custom Model Install";
                case BackupOptions.SynchronizerUpdate:
                    return "Synchronizer Update";
                default:
                    return "[Undefined]";
            }
        }
        #endregion
    }
}
