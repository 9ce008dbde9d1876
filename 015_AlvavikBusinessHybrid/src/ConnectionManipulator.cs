/*
 * Turns a database type plus a directory into a data-source name, then into a full connection
 * string through ConnectionStringTools.ReplaceDataSource. SQL Server names are the
 * DatabaseRootName app setting followed by the directory name with spaces and hyphens turned into
 * underscores. GeneralOffice sources are .mdb file paths. Any type not handled yields null, and
 * the GetConnection overloads pass that null through.
 */
namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Configuration;
    using System.IO;
	using Alvavik.SystemFramework;

	/// <summary>
	/// Builds data sources and connection strings for data directories.
	/// </summary>
	public class ConnectionManipulator
	{
		protected const string DataSourceHook = "DatabaseName";
		protected const string dbConnectionModelConfigString = "dbConnectionModel";
		/// <summary>
		/// This app setting is read on each call and prepended to every SQL Server database name.
		/// </summary>
		protected const string DatabaseRootNameString = "DatabaseRootName";

		public static string GetConnection(DatabaseType type, DataDirectoryInfo dataDir)
		{
			string dataSource = GetDataSource(type, dataDir);
            if (dataSource != null)
            {
                string connection = ConnectionStringTools.ReplaceDataSource(dataSource);
                return connection;
            }

            return null;
		}

        public static string GetConnection(DatabaseType type, string dataSource)
        {
            if (dataSource != null)
            {
                string connection = ConnectionStringTools.ReplaceDataSource(dataSource);
                return connection;
            }

            return null;
        }

		/// <summary>
		/// Only SqlServer is handled here, so GeneralOffice and any other type return null.
		/// </summary>
		public static string GetDataSource(DatabaseType type, string directoryName)
		{
			switch (type) {
				case DatabaseType.SqlServer:
                    return GetDataSourceSqlServer(directoryName, ConfigurationManager.AppSettings[ConnectionManipulator.DatabaseRootNameString]);
			}
			return null;
		}

        public static string GetDataSource(DatabaseType type, DataDirectoryInfo dataDir)
		{
			switch (type) {
				case DatabaseType.GeneralOffice:
					// For example, root "C:\Data", Directory "Coll" and Name "Main" give
					// "C:\Data\Coll\Main.mdb".
					return Path.Combine(Path.Combine(dataDir.DatabaseRootDirectory, dataDir.Directory), dataDir.Name) + ".mdb";
				case DatabaseType.SqlServer:
					return GetDataSourceSqlServer(dataDir, ConfigurationManager.AppSettings[ConnectionManipulator.DatabaseRootNameString]);
			}
			return null;
		}

        public static string GetDataSourceSqlServer(string directoryName, string databaseRootNameString)
		{
			// For example, root "Alv_" and " My Coll-1 " give "Alv_My_Coll_1".
			return databaseRootNameString + directoryName.Trim().Replace(" ", "_").Replace("-", "_");
		}

        public static string GetDataSourceSqlServer(DataDirectoryInfo dataDir, string databaseRootNameString)
        {
            string name = databaseRootNameString + dataDir.Name.Trim().Replace(" ", "_").Replace("-", "_");
            // When a '~' is present, the name is rebuilt without trimming, dropping the '~' and
            // the one character after it. For example, root "Alv_" and "Arch~1 Main" give
            // "Alv_Arch_Main".
            if (dataDir.Name.IndexOf("~") > -1)
            {
                int index = dataDir.Name.IndexOf("~");
                name = databaseRootNameString + dataDir.Name.Substring(0, index) + dataDir.Name.Substring(index + 2);
                name = name.Replace(" ", "_").Replace("-", "_");
            }
            return name;
        }
	}
}
