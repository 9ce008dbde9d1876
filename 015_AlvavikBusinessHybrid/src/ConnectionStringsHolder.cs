/*
 * Resolves a table name to its connection string through the redirects of one data directory.
 */
using Alvavik.SystemFramework;
using System.Windows.Forms;

namespace Alvavik.BusinessHybrid
{
    public class ConnectionStringsHolder
    {
        private DataDirectoryInfo dataDirectoryInfo;
        public ConnectionStringsHolder(DataDirectoryInfo dataDirectoryInfo)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
        }
        #region indexers
        public string this[string tableName]
        {
            get { return GetConnectionForTable(tableName); }
        }
        /// <summary>
        /// Lookup goes through the Redirects entry for that table name.
        /// </summary>
        public string GetConnectionForTable(string tableName)
        {
            return dataDirectoryInfo.Redirects[tableName].ConnectionString;
        }
        #endregion
    }
}
