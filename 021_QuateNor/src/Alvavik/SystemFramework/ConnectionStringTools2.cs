/*
 * Builds connection strings by taking a model string from the application settings and replacing
 * placeholder tokens with a quoted database name and with server, login, password and
 * authentication values. Those four values come from a connection.config file under the
 * ServerRootPath setting, which GetConnectionInfo parses once and caches in static fields for all
 * later calls. DbfConnectionString, ImagingConnectionString and GetUpgradeDatabaseConnection all
 * go through ReplaceDataSource. OledbConnectionString uses its own model and fills only the four
 * server tokens. ReplaceDBFTable later points a finished dbf string at another database by
 * swapping its quoted name.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Security.Principal;
using System.Configuration;

namespace Alvavik.SystemFramework
{
	/// <summary>
    /// Builds database connection strings.
    /// Each string is set using a key aware application settings in the application
    /// config file attached to whatever application is being run.
	/// </summary>
    public class ConnectionStringTools
    {


        /// <summary>
        /// App setting that names the folder holding connection.config.
        /// </summary>
        public const string ServerRootPathString = "ServerRootPath";
        /// <summary>
        /// These four names are also the literal tokens that the Replace calls look for in the
        /// model strings, so a model must spell them exactly, case included, to be filled in.
        /// </summary>
        public const string SQLLoginKey = "SQLLogin";
        public const string SQLPasswordKey = "SQLPassword";
        public const string SQLServerKey = "SQLServer";
        public const string SQLAuthenticationKey = "SQLAuthentication";

        /// <summary>
        /// Token in the dbConnectionModel string that ReplaceDataSource replaces with the quoted
        /// database name.
        /// </summary>
        protected const string DataSourceHook = "DatabaseName";
        protected const string oledbConnectionConfigString = "oledbConnection";
        protected const string dbConnectionModelConfigString = "dbConnectionModel";
        protected const string DatabaseRootNameString = "DatabaseRootName";
        public const string UpgradeDatabaseNameString = "UpgradeDatabaseName";

        /// <summary>
        /// Starting values for the parser: any of S=, L=, P= or T= missing from connection.config
        /// leaves the matching value here, and after the first parse these fields hold the cached
        /// result.
        /// </summary>
        private static string sqlServer = "sqlserver.example";
        private static string sqlLogin = "sqluser";
        private static string sqlPassword = "ENCRYPTED_PASSWORD_PLACEHOLDER";
        private static Boolean sqlAuthentication = false;
        /// <summary>
        /// Set only after connection.config was read and parsed; a missing file throws before this
        /// point, so the next call tries again.
        /// </summary>
        private static bool initialized = false;

		static protected string dbConnectionModel
		{
			get
			{

				return ConfigurationSettings.AppSettings[dbConnectionModelConfigString] ;
			
			}
		
		}

		static protected string oledbConnection
		{
			get
			{

				return ConfigurationSettings.AppSettings[oledbConnectionConfigString] ;
			
			}
		
		}

        /// <summary>
        /// Returns null when the UpgradeDatabaseName setting is absent; otherwise the model string
        /// filled with that name as its database.
        /// </summary>
        public static string GetUpgradeDatabaseConnection()
        {
            string String = ConfigurationSettings.AppSettings[UpgradeDatabaseNameString];
            if (String != null)
            {
                return ReplaceDataSource(String);
            }

            return null;
        }


		public static string OledbConnectionString
		{
			get
			{
				string TheConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Data Source=DatabaseName;Persist Security Info=False"; 

				// The Jet default is kept only if reading the setting throws; otherwise the
				// configured oledbConnection string replaces it.
				try
				{
					TheConnectionString = oledbConnection;
				}
				catch
				{}

                string sqlServer;
                string sqlLogin;
                string sqlPassword;
                bool sqlAuthentication;

                GetConnectionInfo(out sqlServer, out sqlLogin, out sqlPassword, out sqlAuthentication);

                // No DatabaseName token is replaced here; the boolean is written as "True" or
                // "False".
                TheConnectionString = TheConnectionString.Replace(SQLServerKey, sqlServer);
                TheConnectionString = TheConnectionString.Replace(SQLLoginKey, sqlLogin);
                TheConnectionString = TheConnectionString.Replace(SQLPasswordKey, EncryptDecrypt.DecryptString(sqlPassword));
                TheConnectionString = TheConnectionString.Replace(SQLAuthenticationKey, sqlAuthentication.ToString());


				return TheConnectionString;
			}

		}

		public static string DbfConnectionString
		{
			get
			{
                // The database name is the root name plus "dbf": with DatabaseRootName "Park", the
                // model gets "Parkdbf" in double quotes.
                return ReplaceDataSource(ConfigurationSettings.AppSettings[DatabaseRootNameString] + "dbf");
			}

		}

        public static string ImagingConnectionString
        {
            get
            {
                return ReplaceDataSource(ConfigurationSettings.AppSettings[DatabaseRootNameString] + "imaging");
            }
        }

        /// <summary>
        /// The connection string with its system database (the root name + "dbf") swapped for the root name + tableName.
        /// </summary>
        public static string ReplaceDBFTable(string connectionString, string tableName)
        {
            // Depends on ReplaceDataSource having quoted the name: with root "Park" and table
            // "imaging", the quoted "Parkdbf" becomes the quoted "Parkimaging"; a string without
            // that quoted name comes back unchanged.
            string rootName = ConfigurationSettings.AppSettings[DatabaseRootNameString];
            return connectionString.Replace("\"" + rootName + "dbf\"", "\"" + rootName + tableName + "\"");
        }

        /// <summary>
        /// Debug logging is on when the config has a Debug setting.
        /// </summary>
        public static bool DebugActive()
        {
            // Only the presence of the key counts, so an empty Debug value still turns debugging
            // on.
            return ConfigurationSettings.AppSettings["Debug"] != null;
        }

        public static string ReplaceDataSource(string newValue)
        {
            string sqlServer;
            string sqlLogin;
            string sqlPassword;
            bool sqlAuthentication;

            GetConnectionInfo(out sqlServer, out sqlLogin, out sqlPassword, out sqlAuthentication);
            return ReplaceDataSource(newValue, sqlServer, sqlLogin, sqlPassword, sqlAuthentication);
        }

        /// <summary>
        /// The connection model with the given database and the connection values of another
        /// connection.config (its password still encrypted).
        /// </summary>
        public static string ReplaceDataSource(string newValue, string sqlServer, string sqlLogin, string sqlPassword, bool sqlAuthentication)
        {
            string TheConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Data Source=DatabaseName;Persist Security Info=False";
            try
            {
                TheConnectionString = dbConnectionModel;
            }
            catch
            {
            }
            // The database token is replaced first and wrapped in double quotes, which is the form
            // ReplaceDBFTable searches for; the server tokens are replaced after it.
            TheConnectionString = TheConnectionString.Replace(DataSourceHook, "\"" + newValue + "\"");

            TheConnectionString = TheConnectionString.Replace(SQLServerKey, sqlServer);
            TheConnectionString = TheConnectionString.Replace(SQLLoginKey, sqlLogin);
            // The stored password goes through EncryptDecrypt.DecryptString just before it is
            // substituted, so callers pass it as read from connection.config.
            TheConnectionString = TheConnectionString.Replace(SQLPasswordKey, EncryptDecrypt.DecryptString(sqlPassword));
            TheConnectionString = TheConnectionString.Replace(SQLAuthenticationKey, sqlAuthentication.ToString());

            return TheConnectionString;
        }

        public static void GetConnectionInfo(out string _sqlServer, out string _sqlLogin, out string _sqlPassword, out bool _sqlAuthentication)
        {
            // The first successful call parses the file into the static fields; every later call
            // only copies them out, so later edits to connection.config are not picked up while
            // these statics live.
            if (!initialized)
            {
                string serverRootPath = ConfigurationSettings.AppSettings[ServerRootPathString];

                string connectionConfigFileContents = FileIO.FromFile(Path.Combine(serverRootPath, "connection.config"));
                // A null read is treated as a missing file and raised as
                // RedConnectionConfigException naming the full path.
                if (connectionConfigFileContents == null)
                {
                    throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(serverRootPath, "connection.config"));
                }

                // The static fields are both the out targets and the parser's starting values, so
                // only keys present in the file overwrite them.
                GetConnectionInfo(connectionConfigFileContents, out sqlServer, out sqlLogin, out sqlPassword, out sqlAuthentication);

                initialized = true;
            }

            _sqlServer = sqlServer;
            _sqlLogin = sqlLogin;
            _sqlPassword = sqlPassword;
            _sqlAuthentication = sqlAuthentication;
        }



        /// <summary>
        /// The server, login, encrypted password and authentication that the text of a
        /// connection.config holds (lines S=, L=, P=, T=).
        /// </summary>
        public static void GetConnectionInfo(string connectionConfigFileContents, out string _sqlServer, out string _sqlLogin, out string _sqlPassword, out bool _sqlAuthentication)
        {
            _sqlServer = sqlServer;
            _sqlLogin = sqlLogin;
            _sqlPassword = sqlPassword;
            _sqlAuthentication = sqlAuthentication;
            string[] lines = RedString.Split(connectionConfigFileContents, Environment.NewLine);
            foreach (string line in lines)
            {
                // Lines shorter than two characters are skipped. The prefix test ignores case, but
                // the value after it is kept as written and not trimmed, and a repeated prefix is
                // won by its last line; "s=DBHOST" sets the server to "DBHOST".
                if (line.Length >= 2)
                {
                    if (line.ToUpper().Substring(0, 2) == "S=")
                    {
                        _sqlServer = line.Substring(2);
                    }
                    if (line.ToUpper().Substring(0, 2) == "L=")
                    {
                        _sqlLogin = line.Substring(2);
                    }
                    if (line.ToUpper().Substring(0, 2) == "P=")
                    {
                        _sqlPassword = line.Substring(2);
                    }
                    if (line.ToUpper().Substring(0, 2) == "T=")
                    {
                        // Any value other than TRUE, in any letter case, gives false; "yes" or "1"
                        // both give false.
                        _sqlAuthentication = (line.Substring(2).ToUpper() == "TRUE");
                    }
                }
            }
        }

    }

}
