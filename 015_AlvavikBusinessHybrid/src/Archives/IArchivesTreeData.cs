/*
 * Contract for archive tree data that loads by record id, holds a connection string and merges
 * into an ArchivesHierDataSet.
 */
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Archives
{
	public interface IArchivesTreeData: ILoadByRecordID
	{
		string ConnectionString
		{
			get;
			set;
		}
		void AddDefaultTreeColumns();
        void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTable);
	}
}
