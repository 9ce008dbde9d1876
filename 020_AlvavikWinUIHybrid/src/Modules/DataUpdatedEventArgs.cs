/*
 * Tells data-updated event handlers which table module changed, the name of the updated table, and
 * either one primary key or a list of integer keys. Each constructor fills only one of the two key
 * fields and leaves the other null.
 */
using System;

namespace Alvavik.WinUIHybrid.Modules
{
    public class DataUpdatedEventArgs : EventArgs
    {
        public TableModuleBase TableModule;
        public string TableUpdated;
        public object PrimaryKeyValue;
        public int[] PrimaryKeyValues;

        #region Constructors
        /// <summary>
        /// Takes the table name and the current key from the module itself.
        /// </summary>
        public DataUpdatedEventArgs(TableModuleBase tableModule)
        {
            TableModule = tableModule;
            TableUpdated = tableModule.TableModuleInfo.MasterEntityTableName;
            PrimaryKeyValue = tableModule.CurrentPrimaryKeyValue;
        }

        public DataUpdatedEventArgs(TableModuleBase tableModule, string tableUpdated, int[] primaryKeyValues)
        {
            TableModule = tableModule;
            TableUpdated = tableUpdated;
            PrimaryKeyValues = primaryKeyValues;
        }

        public DataUpdatedEventArgs(TableModuleBase tableModule, string tableUpdated, object primaryKeyValue)
        {
            TableModule = tableModule;
            TableUpdated = tableUpdated;
            PrimaryKeyValue = primaryKeyValue;
        }
        #endregion
    }
}
