// Stand-in for SMO's Microsoft.SqlServer.Management.Common (see the project file for why the
// NuGet package can't be used): a connection to a SQL Server over System.Data.SqlClient, written
// from the calls in 002, 008 and 015. Without a SQL Server, Connect fails as SqlConnection does.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public enum FixedServerRoles
    {
        None,
        SysAdmin,
        ServerAdmin,
        SetupAdmin,
        SecurityAdmin,
        ProcessAdmin,
        DBCreator,
        DiskAdmin,
        BulkAdmin
    }

    /// <summary>
    /// The version of the connected server, e.g. 15.0.2000 for "15.00.2000".
    /// </summary>
    public class ServerVersion
    {
        public ServerVersion(int major, int minor, int buildNumber)
        {
            Major = major;
            Minor = minor;
            BuildNumber = buildNumber;
        }

        public int Major { get; private set; }
        public int Minor { get; private set; }
        public int BuildNumber { get; private set; }
    }

    public class ServerConnection
    {
        private string connectionString;
        private SqlConnection connection;

        /// <summary>
        /// A SQL Server login (not Windows authentication) to the server instance.
        /// </summary>
        public ServerConnection(string serverInstance, string userName, string password)
        {
            ServerInstance = serverInstance;
            TrueLogin = userName;
            Password = password;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = serverInstance;
            builder.UserID = userName;
            builder.Password = password;
            connectionString = builder.ConnectionString;
        }

        public string ServerInstance { get; private set; }
        public string TrueLogin { get; private set; }
        public string Password { get; private set; }

        /// <summary>
        /// Setting it closes the connection; the next use opens one with the new string.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                Disconnect();
                connection = null;
                connectionString = value;
            }
        }

        public SqlConnection SqlConnectionObject
        {
            get
            {
                if (connection == null)
                    connection = new SqlConnection(connectionString);
                return connection;
            }
        }

        public bool IsOpen
        {
            get { return connection != null && connection.State == ConnectionState.Open; }
        }

        public void Connect()
        {
            if (!IsOpen)
                SqlConnectionObject.Open();
        }

        public void Disconnect()
        {
            if (connection != null && connection.State != ConnectionState.Closed)
                connection.Close();
        }

        /// <summary>
        /// Commands run to their end before the call that started them returns, so there is never
        /// one still running to cancel.
        /// </summary>
        public void Cancel()
        {
        }

        public ServerVersion ServerVersion
        {
            get
            {
                Connect();
                string[] parts = SqlConnectionObject.ServerVersion.Split('.');
                return new ServerVersion(int.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 0, parts.Length > 2 ? int.Parse(parts[2]) : 0);
            }
        }

        /// <summary>
        /// Runs the text batch by batch (batches are parted by lines holding only GO); returns the
        /// rows the last batch touched.
        /// </summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            Connect();
            int rows = 0;
            foreach (string batch in Batches(sqlCommand))
            {
                using (SqlCommand command = new SqlCommand(batch, SqlConnectionObject))
                {
                    command.CommandTimeout = 0;
                    rows = command.ExecuteNonQuery();
                }
            }
            return rows;
        }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            Connect();
            DataSet ds = new DataSet();
            foreach (string batch in Batches(sqlCommand))
            {
                using (SqlCommand command = new SqlCommand(batch, SqlConnectionObject))
                {
                    command.CommandTimeout = 0;
                    new SqlDataAdapter(command).Fill(ds);
                }
            }
            return ds;
        }

        public object ExecuteScalar(string sqlCommand)
        {
            Connect();
            using (SqlCommand command = new SqlCommand(sqlCommand, SqlConnectionObject))
                return command.ExecuteScalar();
        }

        /// <summary>
        /// Whether the login is a member of the fixed server role (IS_SRVROLEMEMBER).
        /// </summary>
        public bool IsInFixedServerRole(FixedServerRoles role)
        {
            Connect();
            using (SqlCommand command = new SqlCommand("SELECT IS_SRVROLEMEMBER(@role)", SqlConnectionObject))
            {
                command.Parameters.AddWithValue("@role", role.ToString().ToLowerInvariant());
                object result = command.ExecuteScalar();
                return result != null && result != DBNull.Value && Convert.ToInt32(result) == 1;
            }
        }

        private static string[] Batches(string sql)
        {
            return Array.FindAll(Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase),
                delegate(string b) { return b.Trim().Length > 0; });
        }
    }
}
