using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.FullTextSearch;
using Alvavik.BusinessHybrid.MyReferences;
using Alvavik.BusinessHybrid.Indexing;
using Alvavik.BusinessHybrid.Indexing.Entities;
using Alvavik.BusinessHybrid.Multiplexing.Entities;
using Alvavik.BusinessHybrid.Physical;
using Alvavik.BusinessHybrid.Publication;
using Alvavik.BusinessHybrid.Records;
using Alvavik.BusinessHybrid.Records.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Exceptions;

using XmlSoftware.Library;

namespace Alvavik.BusinessHybrid.Archives
{
	/// <summary>
	/// Holds no members; it only provides a default constructor.
	/// </summary>
	public class ArchivesDataHelper
	{
		public ArchivesDataHelper()
		{
		}
	}
}
