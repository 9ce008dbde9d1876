/*
 * Keeps a static list of the data directories that the current principal may read, filled once by
 * the static constructor, and helps fill DevExpress MS SQL connection parameters from a connection
 * string. GetDirs filters that list by category, so the read-rights check runs before any member
 * is first used.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess.ConnectionParameters;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using System.Data.SqlClient;

namespace Alvavik.WinUIHybrid.DashboardControls
{
    class AlvavikSecurity
    {
        public static List<DataDirectoryInfo> DirectoryInfos { get; set; }

        static AlvavikSecurity()
        {
            Login();
            LoadSystemMetadata();
        }

        static string _userName;
        static string _password;

        private static void Login()
        {
        }

        private static void LoadSystemMetadata()
        {
            DirectoryInfos = new List<DataDirectoryInfo>();
            foreach (DataDirectoryInfo item in SystemMetadata.Instance.DirectoriesSortedList.Values)
            {
                // A directory is kept only if the principal holds ESecurityRights.R for its name,
                // in the order of DirectoriesSortedList.Values.
                if (RedSecurity.CurrentPrincipal.HasRights(item.Name, ESecurityRights.R, null))
                {
                    DirectoryInfos.Add(item);
                }
            }
        }

        static public void SetConnectionParams(string connStr, MsSqlConnectionParameters p)
        {
            var scsb = new SqlConnectionStringBuilder(connStr);
            // SQL Server authentication is always set; catalog, server, user ID and password are
            // copied from the string as the builder parses it.
            p.AuthorizationType = MsSqlAuthorizationType.SqlServer;
            p.DatabaseName = scsb.InitialCatalog;
            p.ServerName = scsb.DataSource;
            p.UserName = scsb.UserID;
            p.Password = scsb.Password;
        }
        static public DataDirectoryInfo[] GetDirs(string category)
        {
            return DirectoryInfos.Where(
                d => d.Category == category).ToArray();
        }
    }
}
