using System;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class UpgradeStatus : _UpgradeStatus
	{
		string upgradeConnectionString;
		public string UpgradeConnectionString
		{
			get
			{
				if( RedString.Empty(upgradeConnectionString) )
					upgradeConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
				return upgradeConnectionString;
			}
		}

		/// <summary>
		/// Looks in the upgrade database for an upgrade in process and,
		/// if one is found, reads its version information.
		/// </summary>
		public static bool IsUpgradeInProgress(out Version currentVersion, out Version updateVersion)
		{
			currentVersion = null;
			updateVersion = null;

			UpgradeStatus upgradeStatus = new UpgradeStatus();
			upgradeStatus.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
			upgradeStatus.Query.Top = 1;
			upgradeStatus.Query.AddOrderBy("Id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			upgradeStatus.Query.Load();
			if( upgradeStatus.RowCount == 1 )
			{
				GetVersionInfo(upgradeStatus.s_Action, out currentVersion, out updateVersion);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Construct a string that can be used to provide meaning to the client.
		/// </summary>
		public static string GetInstallUpdateFilesAction(Version currentVersion, Version updateVersion)
		{
			return "Replace version " + currentVersion.ToString(2) + " files with version " + updateVersion.ToString(2) + " files"; 
		}

		public static void GetVersionInfo(string installUpdateFilesAction, out Version currentVersion, out Version updateVersion)
		{
			currentVersion = null;
			updateVersion = null;
			// Replace version 5.7.0 files with version 5.8.1 files
			int start = installUpdateFilesAction.IndexOf("ersion");
			if (start == -1)
				return;
			int end = start + 7;
			int end2 = installUpdateFilesAction.IndexOf(" ", end);
			if (end2 == -1)
				end2 = installUpdateFilesAction.Length;
			currentVersion = new Version(installUpdateFilesAction.Substring(end, end2 - end));

			start = installUpdateFilesAction.IndexOf("ersion", end2);
			if (start == -1)
				return;
			end = start + 7;
			end2 = installUpdateFilesAction.IndexOf(" ", end);
			if (end2 == -1)
				end2 = installUpdateFilesAction.Length;
			updateVersion = new Version(installUpdateFilesAction.Substring(end, end2 - end));
		}

		public static void ClearAll()
		{
			UpgradeStatus upgradeStatus = new UpgradeStatus();
			upgradeStatus.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
			upgradeStatus.Query.Load();
			if( upgradeStatus.RowCount > 0 )
			{
				upgradeStatus.DeleteAll();
				upgradeStatus.Save();
			}
		}
	}
}
