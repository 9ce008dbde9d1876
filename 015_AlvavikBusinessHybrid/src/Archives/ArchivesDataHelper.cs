/*
 * Declares an empty helper class that has only a parameterless constructor.
 */
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid.Archives
{
	public class ArchivesDataHelper
	{
		public ArchivesDataHelper()
		{
		}
	}
}
