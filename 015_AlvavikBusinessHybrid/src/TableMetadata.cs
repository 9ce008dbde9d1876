/*
 * Bundles a table's field metadata with its index and view metadata; LoadAll fills the field
 * metadata first and then hands it to the index and view load, so the two loads must run in that
 * order.
 */
namespace Alvavik.BusinessHybrid
{
    public class TableMetadata
    {
        public TableFieldMetadata FieldData
        {
            get
            {
                return (tableFieldMetadata);
            }
            set
            {
                tableFieldMetadata = value;
            }
        }

        public IndexViewMetadata IndexViewData
        {
            get
            {
                return (indexViewMetadata);
            }
            set
            {
                indexViewMetadata = value;
            }
        }

        /// <summary>
        /// Both parts start as new instances, so the getters return usable objects until a setter
        /// replaces them.
        /// </summary>
        protected TableFieldMetadata tableFieldMetadata    = new TableFieldMetadata();
        protected IndexViewMetadata  indexViewMetadata     = new IndexViewMetadata();

        public TableMetadata()
        {
        }

        public void LoadAll(string tableName, DataDirectoryInfo dataDirectoryInfo)
        {
            tableFieldMetadata.Load(tableName, dataDirectoryInfo);
            indexViewMetadata.Load(tableName, dataDirectoryInfo, tableFieldMetadata);
        }
    }
}
