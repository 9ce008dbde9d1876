using System.IO;

namespace Alvavik.BusinessHybrid
{
	public class IndexDescriptions : _cdxdesc
	{
        DataDirectoryInfo dataDirectoryInfo;

		public IndexDescriptions()  
		{
		}

        public DataDirectoryInfo DataDirectoryInfo
        {
            get { return dataDirectoryInfo; }
            set { dataDirectoryInfo = value; }
        }
        public void GetByTableName(string tableName)
        {
            Where.File.Value = tableName;
            Where.File.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.AddOrderBy("key_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            Query.Load();
        }

        public IndexViewItem GetIndexViewItem()
        {
            return (new IndexViewItem(this, dataDirectoryInfo));
        }
	}
}
