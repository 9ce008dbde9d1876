namespace Alvavik.BusinessHybrid.WordSearch
{
	/// <summary>
	/// One table of one directory that a search of several tables goes through.
	/// </summary>
	public class WordSearchTableInfo
	{
		public DataDirectoryInfo DirectoryInfo;
		public string TableName;

		public WordSearchTableInfo(DataDirectoryInfo directoryInfo, string tableName)
		{
			this.DirectoryInfo = directoryInfo;
			this.TableName = tableName;
		}
	}
}
