/*
 * Extends a data-access class for upgrade records with helpers that read upgrade names and build
 * the names of SQL synchronization and patch files. An upgrade name is parsed into its update
 * kind, a version key and an optional customization suffix. GetPossibleSynchronizationFileNames
 * uses that parse to list file names from most specific (collection sub-style plus customization)
 * to most general. Other helpers build a wildcard search pattern for a version and check whether
 * found files carry that version. All of them depend on the shared customization instance and on
 * the directory's collection style.
 */
using System;
using System.Collections;

namespace Alvavik.BusinessHybrid
{
    public class Upgrades : _Upgrades
    {
        public const string ServerUpdateNameText = "Server Update";
        public const string UninstallUpdateNameText = "Uninstall Update To";
        public const string DefaultServerUpdateNameText = "Default Server Update";
        public const string DefaultUninstallUpdateNameText = "Default Uninstall Update To";
        public const string DatabaseSynchronizeText = "UpdateTo";
        public const string DatabaseUninstallSynchronizeText = "UninstallTo";

        /// <summary>
        /// Sets an exact-match filter on the name in this instance's Where state, then loads the
        /// matching rows through the query.
        /// </summary>
        public void LoadByName(string upgradeName)
        {
            this.Where.Name.Value = upgradeName;
            this.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }

        /// <summary>
        /// For the two default names, keeps the caller's candidateVersion and builds the key from
        /// it with a 'b' suffix. For any other name, it resets candidateVersion and parses the
        /// version from the name itself.
        /// </summary>
        public static void GetVersionInfoFromUpgradeName(
                     string upgradeName,
                     out string updateNameText,
                     out string versionKey,
                     ref Version candidateVersion,
                     out bool isCustomCandidate,
                     out bool customizationMatches)
        {
            updateNameText = null;
            versionKey = null;
            isCustomCandidate = false;
            customizationMatches = false;
            // Gives a three-part key when the build is set and two parts otherwise, so 4.2.1 gives
            // "4.2.1" and 4.2 gives "4.2".
            string candidateVersionKey = candidateVersion != null ? (candidateVersion.Build != -1 ? candidateVersion.ToString(3) : candidateVersion.ToString(2)) : "";
            if (upgradeName == DefaultServerUpdateNameText)
            {
                updateNameText = ServerUpdateNameText;
                if (candidateVersion != null)
                {
                    versionKey = candidateVersionKey + 'b';
                }
                return;
            }
            if (upgradeName == DefaultUninstallUpdateNameText)
            {
                updateNameText = UninstallUpdateNameText;
                if (candidateVersion != null)
                {
                    versionKey = candidateVersionKey + 'b';
                }
                return;
            }
            // From here on the version comes from the name, so the caller's value is dropped even
            // when parsing stops early.
            candidateVersion = null;
            if (upgradeName == null)
            {
                return ;
            }
            if (upgradeName.IndexOf(ServerUpdateNameText) == 0)
            {
                updateNameText = ServerUpdateNameText;
            }
            // This check runs second, so it wins if both prefixes match; a name starting with
            // neither prefix leaves updateNameText null.
            if (upgradeName.IndexOf(UninstallUpdateNameText) == 0)
            {
                updateNameText = UninstallUpdateNameText;
            }
            // At least five characters must follow the prefix to hold a version key.
            if (updateNameText == null || upgradeName.Length < updateNameText.Length + 5)
            {
                return ;
            }
            int index = upgradeName.IndexOf("-");
            int versionKeyStartIndex = updateNameText.Length;
            // The end stops one character before the dash to skip the space there. For "Server
            // Update 4.2.1b - X", the dash is at 21, so characters 13 to 19 are taken and the
            // trimmed key is "4.2.1b".
            int versionKeyEndIndex = index != -1 ? index - 1 : upgradeName.Length;
            versionKey = upgradeName.Substring(versionKeyStartIndex, versionKeyEndIndex - versionKeyStartIndex).Trim();
            // Drops the key's last character before parsing, so "4.2.1b" becomes version 4.2.1; if
            // the rest is not a version, the Version constructor throws.
            candidateVersion = new Version(versionKey.Substring(0, versionKey.Length - 1));
            isCustomCandidate = index != -1;
            // Skips the dash and the character after it, then compares the rest, ignoring case,
            // with the current customization type's name; in the example above that text is "X".
            customizationMatches = isCustomCandidate ? upgradeName.Substring(index + 2).Trim().ToUpper() == ((object)Customization.Instance.CustomizationType).ToString().ToUpper() : false;
        }

        public static string[] GetPossibleDataSynchronizationFileNames(string upgradeName, DataDirectoryInfo directory, Version toVersion)
        {
            return (GetPossibleSynchronizationFileNames(upgradeName, directory, "Data", toVersion));
        }

        public static string[] GetPossibleSchemaSynchronizationFileNames(string upgradeName, DataDirectoryInfo directory, Version toVersion)
        {
            // Schema file names have no prefix, while data file names start with "Data".
            return (GetPossibleSynchronizationFileNames(upgradeName, directory, "", toVersion));
        }

        /// <summary>
        /// With version 4.2 and two-letter code C, this gives "*UpdateTo4.2C*"; with no directory,
        /// it gives "*UpdateTo4.2*".
        /// </summary>
        public static string GetSynchronizationFilesSearchPattern(Version version, DataDirectoryInfo directory)
        {
            string versionKey = version.Build == -1 ? version.ToString(2) : version.ToString(3);
            return (directory != null ?
                   "*" + DatabaseSynchronizeText + versionKey + CollectionStyleItem.GetTwoLetterCode(directory.CollectionStyle) + "*" :
                   "*" + DatabaseSynchronizeText + versionKey + "*");
        }

        public static bool AtLeastOneFileMatchesVersionAndIsValid(string[] files, Version version, DataDirectoryInfo directory)
        {
            if (files == null || files.Length == 0)
            {
                return (false);
            }
            string versionKey = version.Build == -1 ? version.ToString(2) : version.ToString(3);

            foreach (string file in files)
            {
                // Files whose names contain this text are skipped, whatever version they carry.
                if (file.ToLower().Contains("AlvavikVisualToDotNet".ToLower()))
                {
                    continue;
                }
                // The match is exact on the extracted text, so a file carrying "4.2.0" does not
                // count for version 4.2.
                string candidateVersionKey = GetVersionTextFromFileName(file);
                if (versionKey == candidateVersionKey)
                {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Returns the run of digits and dots that directly follows the first "UpdateTo", found
        /// ignoring case. "DataUpdateTo4.2.1C.sql" yields "4.2.1", while "UpdateTo4.2.sql" yields
        /// "4.2." because the dot before the extension is also taken. A missing marker or an empty
        /// run yields null.
        /// </summary>
        private static string GetVersionTextFromFileName(string fileName)
        {
            if (fileName == null)
            {
                return (null);
            }
            int index = fileName.ToLower().IndexOf(DatabaseSynchronizeText.ToLower());
            if (index == -1)
            {
                return (null);
            }
            int versionSubStringStart = index + DatabaseSynchronizeText.Length;
            int versionSubStringEnd = versionSubStringStart;
            while (fileName.Length > versionSubStringEnd && (fileName[versionSubStringEnd] == '.' || Char.IsDigit(fileName[versionSubStringEnd])))
            {
                ++versionSubStringEnd;
            }
            if (versionSubStringStart == versionSubStringEnd)
            {
                return (null);
            }
            return (fileName.Substring(versionSubStringStart, versionSubStringEnd - versionSubStringStart));
        }

        private static string[] GetPossibleSynchronizationFileNames(string upgradeName, DataDirectoryInfo directory, string prefix, Version toVersion)
        {
            string updateNameText;
            string versionKey;
            // Seeded with toVersion, which survives only for the default upgrade names; for any
            // other name the version parsed from the name replaces it.
            Version candidateVersion = toVersion;
            bool isCustomCandidate;
            bool customizationMatches;
            GetVersionInfoFromUpgradeName(upgradeName, out updateNameText, out versionKey, ref candidateVersion, out isCustomCandidate, out customizationMatches);

            string twoLetterCode = CollectionStyleItem.GetTwoLetterCode(directory.CollectionStyle);
            string databaseSynchronizeText = prefix + DatabaseSynchronizeText;
            // Uninstall updates look for UninstallTo files instead of UpdateTo files.
            if (updateNameText == UninstallUpdateNameText)
            {
                databaseSynchronizeText = prefix + DatabaseUninstallSynchronizeText;
            }

            // If the name cannot be parsed or no version is known, the list stays empty.
            ArrayList names = new ArrayList();
            if (candidateVersion != null)
            {
                string candidateVersionKey = candidateVersion.Build == -1 ?
                                             candidateVersion.ToString(2) :
                                             candidateVersion.ToString(3);
                // Entries with the sub-style are added only when the sub-style is not the text
                // "UNDEFINED".
                if (directory.CustomCollectionSubStyle != "Undefined".ToUpper())
                {
                    if (Customization.Instance.CustomizationType != CustomizationType.NonCustom)
                    {
                        names.Add(databaseSynchronizeText + candidateVersionKey + twoLetterCode +
                                  "_" + directory.CustomCollectionSubStyle + "-" +
                                  ((object) Customization.Instance.CustomizationType) + ".sql");
                    }
                    names.Add(databaseSynchronizeText + candidateVersionKey + twoLetterCode + "_" +
                              directory.CustomCollectionSubStyle + ".sql");
                }

                if (Customization.Instance.CustomizationType != CustomizationType.NonCustom)
                {
                    names.Add(databaseSynchronizeText + candidateVersionKey + twoLetterCode +
                                  "-" + ((object)Customization.Instance.CustomizationType) + ".sql");
                }

                // The plain name made of version and code is the last entry whenever a version is
                // known.
                names.Add(databaseSynchronizeText + candidateVersionKey + twoLetterCode + ".sql");
            }

            return ((string[]) names.ToArray(typeof(string)));
        }

        /// <summary>
        /// Uses the upgrade name itself as the prefix and keeps only the major and minor parts of
        /// the version. With name P, version 4.2.1 and code C, the last entry is "P4.2C.sql".
        /// </summary>
        public static string[] GetPossiblePatchFileNames(string upgradeName, DataDirectoryInfo directory, Version updateVersion)
        {
            string twoLetterCode = CollectionStyleItem.GetTwoLetterCode(directory.CollectionStyle);
            string updateVersionKey;
            updateVersionKey = updateVersion.Major.ToString() + "." + updateVersion.Minor.ToString();
            ArrayList names = new ArrayList();
            if (directory.CustomCollectionSubStyle != "Undefined".ToUpper())
            {
                if (Customization.Instance.CustomizationType != CustomizationType.NonCustom)
                {
                    names.Add(upgradeName + updateVersionKey + twoLetterCode + "_" +
                              directory.CustomCollectionSubStyle + "-" +
                              ((object)Customization.Instance.CustomizationType) + ".sql");
                }
                names.Add(upgradeName + updateVersionKey + twoLetterCode + "_" + directory.CustomCollectionSubStyle + ".sql");
            }

            if (Customization.Instance.CustomizationType != CustomizationType.NonCustom)
            {
                names.Add(upgradeName + updateVersionKey + twoLetterCode + "-" +
                                      ((object) Customization.Instance.CustomizationType) + ".sql");
            }
            names.Add(upgradeName + updateVersionKey + twoLetterCode + ".sql");

            return ((string[]) names.ToArray(typeof(string)));
        }
    }
}
