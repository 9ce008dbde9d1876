using System.Collections;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Where each table of a directory lives: a table shared from another directory (the
	/// directory's TableShares: table name to directory name) is read from that directory, any
	/// other table from the directory itself.
	/// </summary>
	public class RedirectCollection
	{
		private DataDirectoryInfo dataDirectoryInfo;

		public RedirectCollection(DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
		}

		public DataDirectoryInfo this[string tableName]
		{
			get
			{
				Hashtable tableShares = this.dataDirectoryInfo.TableShares;
				if (tableName != null && tableShares != null)
				{
					foreach (DictionaryEntry share in tableShares)
					{
						if (string.Compare((string)share.Key, tableName.Trim(), true) == 0)
						{
							DataDirectoryInfo sharingDirectory = SystemMetadata.Instance[(string)share.Value];
							if (sharingDirectory != null)
								return sharingDirectory;
						}
					}
				}
				return this.dataDirectoryInfo;
			}
		}
	}
}
