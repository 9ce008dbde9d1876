/*
 * Loads records for the given keys and supplemental type number.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface IQuickEntrySupport
	{
		bool GetRecords(int[] reckeys, int suppTypeNumber);
    }
}
