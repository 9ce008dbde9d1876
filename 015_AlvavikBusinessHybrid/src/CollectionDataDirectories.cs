/*
 * Looks up one collection data directory by library name and wraps the loaded object in a
 * DataDirectoryInfo.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Looks up collection data directories.
	/// </summary>
	public class CollectionDataDirectories : _COLDEF
	{
		public CollectionDataDirectories()
		{
		}

		public DataDirectoryInfo GetDataDirectoryInfo()
		{
			DataDirectoryInfo ddi = new DataDirectoryInfo(this);
			return ddi;
		}

		public DataDirectoryInfo GetDataDirectoryByName(string libraryName)
		{
			Where.LIB_NAME.Value = libraryName;
			Where.LIB_NAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Query.Load();
			// When no LIB_NAME matches, the method returns null and builds no DataDirectoryInfo.
			if (RowCount > 0) {
				return GetDataDirectoryInfo();
			}
			return null;
		}
	}
}
