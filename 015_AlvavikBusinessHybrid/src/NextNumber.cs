/*
 * Hands out sequence numbers: each GetNextNumber call has a NumberFileData, bound to the
 * directory's "NumberFile" connection, return the number stored under a key and increment it.
 */
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public class NextNumber
    {
        private readonly NumberFileData numberFileData;

        public NextNumber(DataDirectoryInfo dataDirectoryInfo)
        {
            numberFileData = new NumberFileData();
            numberFileData.ConnectionString = dataDirectoryInfo.ConnectionStrings["NumberFile"];
        }

        public int GetNextNumber(string NumberKey)
        {
            return numberFileData.getNumberAndIncrement(NumberKey);
        }
    }
}
