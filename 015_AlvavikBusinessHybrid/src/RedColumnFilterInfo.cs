/*
 * Holds a DevExpress grid ColumnFilterInfo together with the table and field names it belongs to,
 * all set once by the constructor.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Alvavik.BusinessHybrid
{
  public class RedColumnFilterInfo
  {
    public string TableName;
    public string FieldName;
    public ColumnFilterInfo ColumnFilterInfo;
    public RedColumnFilterInfo(string tableName,string fieldName, ColumnFilterInfo columnFilterInfo)
    {
      TableName=tableName;
      FieldName = fieldName;
      ColumnFilterInfo = columnFilterInfo;
    }
  }
}
