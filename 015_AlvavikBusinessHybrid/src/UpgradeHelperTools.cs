/*
 * Keeps the upgrade database in step with the installed server and builds per-directory upgrade
 * plans. BiggestVersionAvailable scans the Updater folder for the newest version.
 * UpdateUpdatesDatabase and RestoreUpdatesDatabaseIfApplicable run forward or uninstall SQL
 * scripts from Upgrade\SQL for each minor version between the server and that newest version.
 * DeterminePendingUpgrades reads the named "Server Update" rows and fills an UpgradeStatus table
 * with Pending rows, using GetNextVersion and InsertDefaultUpgradesIfAppropriate to fill the gaps
 * with default-update rows. The newest version and the two default Upgrades records are cached in
 * static fields the first time they are read and are not refreshed afterwards.
 */
using System;
using System.IO;
using System.Configuration;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.DataTools;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Includes helper methods for updating and upgrading data that doesn't merit being in a full blown 
	/// Business Logic class.
	/// </summary>
	public class UpgradeHelperTools
	{
		/// <summary>
		/// Statuses are stored as text through ToString, as with Pending below. Renaming a member
		/// changes what gets written and what stored rows are compared against.
		/// </summary>
		public enum Statuses
		{
			Undefined = 0,
			Pending = 1,
			Canceled = 2,
			Processing = 3,
			WaitingOnMainThreadAction = 4,
			BroughtUpToSpeed = 5,
			Finished = 6,
			Failed = 7,
			// Values its callers (020, 018, 021, 004 ...) name.
			Completed = 8,
			FinishedSuccessfully = 9,
			GettingUpaded = 10,
			InProgress = 11,
			JustProcessedInMainThread = 12,
			NotStarted = 13,
			Prepared = 14,
			Running = 15,
			StepsDetermined = 16,
			Succeeded = 17,
			Unknown = 18,
			WaitingToStart = 19
		}

		/// <summary>
		/// These placeholders appear in upgrade descriptions. In this class only ToVersionText is
		/// substituted, with the text from GetVersionText.
		/// </summary>
		public const string CurrentVersionText = "<CurrentVersion>";
		public const string UpdateVersionText = "<UpdateVersion>";
		public const string ToVersionText = "<ToVersion>";
		/// <summary>
		/// Updater folders whose names contain this text are skipped when looking for the newest
		/// version.
		/// </summary>
		public const string PrePatchText = "PrePatch";
		private const int ProbablyStuckInInfiniteLoop = 1000; // loop more than this many times without fixing something, and it's probably stuck.

        private static Version biggestVersionAvailable = null;
        public static Version BiggestVersionAvailable
        {
            get
            {
                // The scan runs once per process. Later calls return the cached value even if
                // folders are added.
                if (biggestVersionAvailable == null)
                {
                    // The search starts at 8.0, so the result is never below 8.0, even when no
                    // folders exist or none parse higher.
                    biggestVersionAvailable = new Version(8,0);
                    DirectoryInfo[] di = FileIO.GetSubdirectories(Path.Combine(SystemOptions.Instance.ServerRootPath, "Updater"), "Version*");
                    if (di != null)
                    {
                        foreach (DirectoryInfo directory in di)
                        {
                            if (!directory.Name.Contains(UpgradeHelperTools.PrePatchText))
                            {
                                // "Version 8.13" becomes "8.13" after the prefix is cut and the
                                // rest is trimmed. A remainder that Version cannot parse makes its
                                // constructor throw.
                                Version version = new Version(directory.Name.Substring("Version".Length).Trim());
                                if (version > biggestVersionAvailable)
                                {
                                    biggestVersionAvailable = version;
                                }
                            }
                        }
                    }
                }
                return biggestVersionAvailable;
            }
        }

        /// <summary>
        /// Attempt to read the sql scripts and see which ones are in the Upgrades Database already, and only
        /// add the ones that weren't already added.
        /// </summary>
        public static void UpdateUpdatesDatabase()
        {
            Version serverVersion = SystemOptions.ProficioServerVersion;
            // Dropping the build and revision makes the comparisons below look only at major and
            // minor.
            Version serverMajorMinorVersion = new Version(serverVersion.Major, serverVersion.Minor);
            if (serverMajorMinorVersion.Major == 8 && UpgradeHelperTools.BiggestVersionAvailable.Major == 8)
            {
                // For example, with the server at 8.10.x and the newest version 8.13, i runs from
                // 1 to 13 and scripts are run for 8.11, 8.12 and 8.13, in ascending order.
                for (int i = 1; i <= UpgradeHelperTools.BiggestVersionAvailable.Minor; i++)
                {
                    // do not say serverVersion.Minor < i
                    // serverMajorMinorVersion.Build must be 0 in this case
                    if (serverMajorMinorVersion.Minor < i)
                    {
                        UpdateUpdatesDatabaseTo(serverVersion.Major + "." + i, true);
                    }
                }
            }
        }

        /// <summary>
        /// If the UpgradeDatabase was upgraded before the Reports fix, the report update steps were filed under
        /// the wrong upgrade.  Rather than re-run the update, this fixes up the upgrade tables and calls it a day.
        /// </summary>
        private static void FixUpdateDatabasesIfNeeded()
        {
            // The fix applies only when upgrade 14 still owns a step named UpdateProficioReports.
            // Otherwise the method returns before changing anything.
            UpgradeSteps upgradeSteps = new UpgradeSteps();
            upgradeSteps.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            upgradeSteps.Where.UpgradeId.Value = 14;
            upgradeSteps.Where.UpgradeId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            upgradeSteps.Where.Name.Value = "UpdateProficioReports";
            upgradeSteps.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            upgradeSteps.Where.Name.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            upgradeSteps.Query.Load();
            if (upgradeSteps.DefaultView.Count == 0)
            {
                // Not update needed in this case
                return;
            }

            Upgrades Updates = new Upgrades();
            Updates.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            Updates.Where.Id.Value = 16;
            Updates.Where.Id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Updates.Query.Load();
            // When no upgrade with Id 16 exists, a row is added with this name and description and
            // saved before any steps are moved.
            if (Updates.DefaultView.Count == 0)
            {
                // This doesn't exist yet, so add it before moving the steps to it.
                System.Data.DataRow row = Updates.DefaultView.Table.NewRow();
                row["Name"] = "End of Upgrade Functions 8.18";
                row["Description"] = "Updates to run after the upgrade steps are complete for 8.18";
                Updates.DefaultView.Table.Rows.Add(row);
                Updates.Save();
            }
            
            FixUpdateNumber(upgradeSteps, "UpdateProficioReports");
            FixUpdateNumber(upgradeSteps, "Migrate Multimedia Files");
            FixUpdateNumber(upgradeSteps, "Update Lexicons");
        }

        /// <summary>
        /// The same UpgradeSteps object is reused, and its Where values are overwritten for each
        /// step name before reloading.
        /// </summary>
        private static void FixUpdateNumber(UpgradeSteps upgs, string name)
        {
            upgs.Where.UpgradeId.Value = 14;
            upgs.Where.UpgradeId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            upgs.Where.Name.Value = name;
            upgs.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            upgs.Where.Name.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            upgs.Query.Load();
            // A step is moved to upgrade 16 only when exactly one row matches. Zero or duplicate
            // matches are left alone.
            if (upgs.DefaultView.Count == 1)
            {
                upgs.DefaultView[0]["UpgradeId"] = 16;
                upgs.Save();
            }
        }
        

        /// <summary>
        /// Attempt to read the sql scripts and see which ones are in the Upgrades Database already, and remove
        /// the ones that were in the database that should not be.
        /// </summary>
        public static void RestoreUpdatesDatabaseIfApplicable()
        {
            Version serverVersion = SystemOptions.ProficioServerVersion;
            Version serverMajorMinorVersion = new Version(serverVersion.Major, serverVersion.Minor);
            if (serverMajorMinorVersion.Major == 8 && UpgradeHelperTools.BiggestVersionAvailable.Major == 8)
            {
                // For example, with the server at 8.10 and the newest version 8.13, i goes 12, 11,
                // 10 and uninstall scripts run for 8.12, 8.11 and 8.10, newest first. Values of i
                // below the server minor are skipped.
                for (int i = UpgradeHelperTools.BiggestVersionAvailable.Minor - 1; i >= 0; i--)
                {
                    if (serverMajorMinorVersion.Minor < i + 1)
                    {
                        UpdateUpdatesDatabaseTo(serverVersion.Major + "." + i, false);
                    }
                }
            }
        }

        private static void UpdateUpdatesDatabaseTo(string version, bool update)
        {
            // Two scripts are tried for each version: the plain one, then the one prefixed with
            // "Data". A missing file is skipped.
            UpdateUpdatesDatabaseTo(string.Empty, version, update);
            UpdateUpdatesDatabaseTo("Data", version, update);
        }

        private static void UpdateUpdatesDatabaseTo(string prefix, string version, bool update)
        {
            string file;
            if (update)
            {
                // For example, version "8.11" with the "Data" prefix gives
                // "DataUpdateTo8.11AlvavikVisualToDotNet.sql".
                file = prefix + "UpdateTo" + version + "AlvavikVisualToDotNet.sql";
            }
            else
            {
                file = prefix + "UninstallTo" + version + "AlvavikVisualToDotNet.sql";
            }
            ExecuteScript(file);
        }

        private static bool ExecuteScript(string scriptFileName)
        {
            string script = Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + scriptFileName);
            // The return value reports only whether the script file was found. Any exception from
            // running the batch is caught here and does not reach the caller.
            if (File.Exists(script))
            {
                string databaseName = ConfigurationManager.AppSettings["UpgradeDatabaseName"];
                AdministrateDatabaseSQL ads = new AdministrateDatabaseSQL();
                ads.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                try
                {
                    ads.ExecuteBatchSqlScript(script, databaseName);
                }
                catch
                {
                }
                return true;
            }
            return false;
        }


        private static Upgrades defaultUpdateUpgrade;
        public static Upgrades DefaultUpdateUpgrade
        {
            get
            {
                // The record is loaded by name the first time it is read and cached for the
                // process. GetToVersion and InsertDefaultUpgradesIfAppropriate depend on it
                // existing.
                if (defaultUpdateUpgrade == null)
                {
                    defaultUpdateUpgrade = new Upgrades();
                    defaultUpdateUpgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                    defaultUpdateUpgrade.LoadByName("Default Server Update");
                }
                return (defaultUpdateUpgrade);
            }
        }

        private static Upgrades defaultUninstallUpgrade;
        public static Upgrades DefaultUninstallUpgrade
        {
            get
            {
                // Like the update record, this is loaded once by name and cached. Its description
                // must contain ToVersionText for the substitution to show a version.
                if (defaultUninstallUpgrade == null)
                {
                    defaultUninstallUpgrade = new Upgrades();
                    defaultUninstallUpgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                    defaultUninstallUpgrade.LoadByName("Default Uninstall Update To");
                }
                return (defaultUninstallUpgrade);
            }
        }

        /// <summary>
        /// Look at the current version of the directory and the version of this release to see what
        /// type of version code the upgrades table should expect; loads all the upgrades this directory will
        /// need into a new upgrade status table.
        /// </summary>
        /// <param name="dataDirectoryVersion">the version the directory currently has</param>
        /// <param name="applicationVersion">the version of this release</param>
        /// <param name="whichDirectory">directory to check upgrade status for</param>
        /// <returns>The pending upgrades, or null if no server updates exist.</returns>
        public static UpgradeStatus DeterminePendingUpgrades(Version dataDirectoryVersion, Version applicationVersion,
            DataDirectoryInfo whichDirectory)
        {
            // Only Upgrades rows whose Name starts with this text are considered. They are sorted
            // by Name, so "first" below means first in name order.
            string startText = "Server Update";
            MyGeneration.dOOdads.WhereParameter.Dir dir = MyGeneration.dOOdads.WhereParameter.Dir.ASC;

            Upgrades Updates = new Upgrades();
            Updates.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            Updates.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            Updates.Where.Name.Value = startText + "%";
            Updates.Query.AddOrderBy("Name", dir);
            Updates.Query.Load();
            // With no matching rows the method returns null. That check also makes the two
            // do-while loops safe, because each one reads the current row before calling MoveNext.
            if (Updates.RowCount > 0)
            {
                UpgradeStatus directoryUpgradeInfoTable = new UpgradeStatus();
                directoryUpgradeInfoTable.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();

                string updaterType;
                Version version = null;
                bool isPreBeta;
                bool drop;

                // This maps each updater type to the single upgrade name chosen for it.
                System.Collections.SortedList versionsPerType = new System.Collections.SortedList();
                Updates.Rewind();
                do
                {
                    Upgrades.GetVersionInfoFromUpgradeName(Updates.s_Name, out startText, out updaterType, ref version, out isPreBeta, out drop);
                    // Only versions above the directory's version and no higher than the
                    // application's version are kept. For example, with the directory at 8.10 and
                    // the application at 8.12, a 8.11 update is kept and a 8.13 update is not.
                    if (version != null && version > dataDirectoryVersion && version <= applicationVersion)
                    {
                        // Pre-beta upgrades are skipped unless they are marked drop.
                        if (!isPreBeta || drop)
                        {
                            // The first qualifying name per type wins. A drop upgrade replaces
                            // whatever was recorded before it.
                            if (drop || versionsPerType[updaterType] == null)
                            {
                                versionsPerType[updaterType] = Updates.s_Name;
                            }
                        }
                    }
                }
                while (Updates.MoveNext());

                // prefind in case there are a bunch of the 0 build upgrades with no items to upgrade
                Version candidate = GetNextVersion(dataDirectoryVersion, whichDirectory);
                Updates.Rewind();
                do
                {
                    Upgrades.GetVersionInfoFromUpgradeName(Updates.s_Name, out startText, out updaterType, ref version, out isPreBeta, out drop);
                    // Only the names chosen in the first pass produce rows, and they are added in
                    // name order.
                    if (versionsPerType[updaterType] is string && versionsPerType[updaterType].ToString() == Updates.s_Name)
                    {
                        // Default-update rows are inserted for any versions between the current
                        // candidate and this upgrade's version, so they come before it in the
                        // table.
                        InsertDefaultUpgradesIfAppropriate(candidate, version, directoryUpgradeInfoTable, whichDirectory, false);
                        directoryUpgradeInfoTable.AddNew();
                        directoryUpgradeInfoTable.UpgradeId = Updates.Id;
                        directoryUpgradeInfoTable.Status = UpgradeHelperTools.Statuses.Pending.ToString();
                        directoryUpgradeInfoTable.Action = Updates.s_Description;
                        // The next gap starts at the version after this upgrade's version.
                        candidate = GetNextVersion(version, whichDirectory);
                    }
                }
                while (Updates.MoveNext());

                // This fills the remaining gap up to the version after the application version, so
                // versions up to and including the application version are covered.
                InsertDefaultUpgradesIfAppropriate(candidate, GetNextVersion(applicationVersion, whichDirectory),
                    directoryUpgradeInfoTable, whichDirectory, false);

                return (directoryUpgradeInfoTable);
            }
            return null;
        }

        public static Version GetNextVersion(Version version, DataDirectoryInfo whichDirectory)
        {
            return GetNextVersion(version, whichDirectory, false);
        }

        public static Version GetNextVersion(Version version, bool uninstallMode)
        {
            return GetNextVersion(version, null, uninstallMode);
        }

        public static Version GetNextVersion(Version version, DataDirectoryInfo whichDirectory, bool uninstallMode)
        {
            // In uninstall mode the step goes one minor down with no build. For example, 8.13
            // becomes 8.12.
            if (uninstallMode)
            {
                // This uses the FromVersion, not the ToVersion (so the upgrade called Uninstall to Version 8.12
                // uses hard coded vlaues 8.13.1.0 to get new data)
                return new Version(version.Major, version.Minor - 1);
            }
            else
            {
                // With no directory, the shared "Dbf" metadata decides whether a special build
                // follows.
                int specialBuild = whichDirectory == null ? SystemMetadata.Instance["Dbf"].GetNextSpecialBuild(version) :
                    whichDirectory.GetNextSpecialBuild(version);

                if (specialBuild == -1)
                {
                    // For example, 8.12 becomes 8.13 when no special build follows. When special
                    // build 1 follows, the next branch gives 8.12.1.
                    return (new Version(version.Major, version.Minor + 1));
                }
                else
                {
                    return (new Version(version.Major, version.Minor, specialBuild));
                }
            }
        }

        public static void InsertDefaultUpgradesIfAppropriate(Version currentVersion, Version candidateVersion,
            UpgradeStatus upgradeStatus, DataDirectoryInfo whichDirectory, bool uninstallMode)
        {
            int safetyNumber = 0;
            // The loop steps upward until it reaches candidateVersion, or downward in uninstall
            // mode. It stops as soon as the bound is met, so candidateVersion itself is not
            // processed.
            for (Version version = currentVersion;
                (uninstallMode && version > candidateVersion) || (!uninstallMode && version < candidateVersion);
                version = GetNextVersion(version, whichDirectory, uninstallMode))
            {
                string[] updateFiles = Directory.GetFiles(
                        Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL"),
                        Upgrades.GetSynchronizationFilesSearchPattern(version, whichDirectory));
                // A Pending row is added only when at least one SQL file matches this version and
                // is valid. Versions without such files are stepped over.
                if (Upgrades.AtLeastOneFileMatchesVersionAndIsValid(updateFiles, version, whichDirectory))
                {
                    string versionText = GetVersionText(version);
                    upgradeStatus.AddNew();
                    upgradeStatus.Status = UpgradeHelperTools.Statuses.Pending.ToString();
                    if (uninstallMode)
                    {
                        upgradeStatus.UpgradeId = UpgradeHelperTools.DefaultUninstallUpgrade.Id;
                        // The default description's ToVersionText placeholder becomes the version
                        // text, for example "8.13" or "8.13.1".
                        upgradeStatus.Action = UpgradeHelperTools.DefaultUninstallUpgrade.s_Description.Replace(UpgradeHelperTools.ToVersionText, versionText);
                    }
                    else
                    {
                        upgradeStatus.UpgradeId = UpgradeHelperTools.DefaultUpdateUpgrade.Id;
                        upgradeStatus.Action = UpgradeHelperTools.DefaultUpdateUpgrade.s_Description.Replace(UpgradeHelperTools.ToVersionText, versionText);
                    }
                }
                safetyNumber++;
                // The check counts every step, not just the ones that add rows, and throws on the
                // 1001st.
                if (safetyNumber > ProbablyStuckInInfiniteLoop)
                {
                    throw new Exception("Probably stuck in an infinite loop in InsertDefaultUpgradesIfAppropriate (currentVersion=" +
                        currentVersion.ToString() + ",candidateVersion=" + candidateVersion.ToString() + ",version=" +
                        version.ToString() + ")");
                }
            }

        }

        public static string GetVersionText(Version version)
        {
            // For example, Version(8,13,1) gives "8.13.1", while Version(8,13) and
            // Version(8,13,1,2) both give two parts.
            if (version.Revision == -1 && version.Build != -1)
            {
                return (version.ToString(3));
            }
            return (version.ToString(2));
        }

        // This requires that the default Update and uninstall upgrades exist with updating to versions
        // defined by the action fields
        public static Version GetToVersion(UpgradeStatus upgradeStatus)
        {
            Version version = null;
            if (upgradeStatus.UpgradeId == UpgradeHelperTools.DefaultUpdateUpgrade.Id ||
                upgradeStatus.UpgradeId == UpgradeHelperTools.DefaultUninstallUpgrade.Id)
            {
                // The version is read from the text after "ersion" plus one more character. For
                // example, an action of "Update to Version 8.13" yields 8.13. Upgrades other than
                // the two defaults return null.
                version =
                    new Version(
                        upgradeStatus.s_Action.Substring(upgradeStatus.s_Action.IndexOf("ersion")+7));
            }
            return (version);
        }


    } // class
}
