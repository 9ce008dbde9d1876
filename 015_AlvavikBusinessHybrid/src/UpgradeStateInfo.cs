using System.Drawing.Design;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Container for information about a current upgrade state - directory, table etc.
	/// </summary>
	public class UpgradeStateInfo
	{
		public UpgradeStateInfo()
		{
		}

		public ECollectionStyle CollectionStyle;
		public string DirectoryName;
		public string TableName;
	}
}
