/*
 * Models a user account's scope as either one data directory or, when no directory is held, the
 * global scope covering all directories. Name, DisplayName and IsGlobal each check whether
 * directoryInfo is null.
 */
namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// Represents the "scope" of a user account: global, or a single directory
	/// </summary>
	public class SecurityScope
	{
		public const string SecurityScopeDisplayName_Global = "Global (all directories)";
		public string Name
		{
			get
			{
                if (directoryInfo != null)
                    return directoryInfo.Name;
				return "Global";
			}
		}
		public string DisplayName
		{
			get
			{
                if (directoryInfo != null)
                    return directoryInfo.Caption;
                return SecurityScopeDisplayName_Global;
			}
		}
		public override string ToString()
		{
			return DisplayName;
		}
        public bool IsGlobal { get { return directoryInfo == null; } }

        private DataDirectoryInfo directoryInfo;

        public SecurityScope(DataDirectoryInfo directoryInfo)
        {
            this.directoryInfo = directoryInfo;
        }

        /// <summary>
        /// Builds the scopes offered for an account, with the global scope first at index 0. One
        /// scope follows for each directory that is Active and not of the Common collection style,
        /// in the order of DirectoriesCaptionSortedList. With no such directories, the array holds
        /// only the global scope.
        /// </summary>
        public static SecurityScope[] GetSecurityScopeCandidates()
        {
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
            {
                if (directoryInfo.DatabaseStatus == DatabaseStatus.Active &&
                    directoryInfo.CollectionStyle != ECollectionStyle.Common)
                    arrayList.Add(directoryInfo);
            }
            SecurityScope[] results = new SecurityScope[arrayList.Count + 1];
            results[0] = new SecurityScope(null);
            int i = 1;
            foreach (DataDirectoryInfo directoryInfo in arrayList)
                results[i++] = new SecurityScope(directoryInfo);
            return results;
        }
	}
}
