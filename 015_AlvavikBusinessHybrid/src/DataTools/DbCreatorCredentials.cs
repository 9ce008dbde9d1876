using System;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;

namespace Alvavik.BusinessHybrid.DataTools
{
	/// <summary>
	/// The SQL Server login that creates, restores or drops a directory's database must be a DB
	/// Creator. When the current login is not, the user is asked for one (DbCreatorLoginForm), and
	/// afterwards the database is handed back to the current login.
	/// </summary>
	public class DbCreatorCredentials
	{
		private static ServerConnection Connect(string server, string username, string password)
		{
			ServerConnection connection = new ServerConnection(server, username, password);
			connection.Connect();
			return connection;
		}

		/// <summary>
		/// True when the login can create databases (a DB Creator); false when it cannot or cannot
		/// log on.
		/// </summary>
		public static bool CredentialsSufficient(string server, string username, string password)
		{
			try
			{
				ServerConnection connection = Connect(server, username, password);
				try
				{
					return connection.IsOpen && connection.IsInFixedServerRole(FixedServerRoles.DBCreator);
				}
				finally
				{
					connection.Disconnect();
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Asks the user for a DB Creator login; the current one is kept when the user cancels.
		/// </summary>
		public static void ObtainSufficientCredentials(string username, out string newUsername, out string newPassword)
		{
			newUsername = username;
			newPassword = null;
			using (DbCreatorLoginForm form = new DbCreatorLoginForm(username))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					newUsername = form.Username;
					newPassword = form.Password;
				}
			}
		}

		/// <summary>
		/// Makes a login the owner of a database, connected as the (DB Creator) login that made
		/// it. Nothing is done when both are the same login.
		/// </summary>
		public static void EnsureLoginIsOwner(string databaseName, string owningLogin, string server, string adminUsername, string adminPassword)
		{
			if (string.IsNullOrEmpty(owningLogin) || string.Compare(owningLogin, adminUsername, true) == 0)
				return;
			ServerConnection connection = Connect(server, adminUsername, adminPassword);
			try
			{
				connection.ExecuteNonQuery("ALTER AUTHORIZATION ON DATABASE::" + QuoteName(databaseName) + " TO " + QuoteName(owningLogin));
			}
			finally
			{
				connection.Disconnect();
			}
		}

		/// <summary>
		/// A name as a bracketed SQL Server identifier.
		/// </summary>
		private static string QuoteName(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}
	}
}
