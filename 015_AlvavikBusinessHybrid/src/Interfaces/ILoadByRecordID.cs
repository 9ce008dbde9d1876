/*
 * Loads one record by integer id; the bool reports whether it loaded.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface ILoadByRecordID
	{
		bool LoadByRecordID(int recordID);
	}
}
