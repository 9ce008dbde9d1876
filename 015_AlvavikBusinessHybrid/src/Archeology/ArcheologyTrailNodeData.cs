/*
 * Holds one node of a trail, identified either by a table name and record id or by an archeology
 * number.
 */
namespace Alvavik.BusinessHybrid.Archeology
{
    public class ArcheologyTrailNodeData
    {
        public EntityTableNames TableName;
        public ArcheologyNumbers ArcheologyNumber;
        public int RecordId;
        public string Title;

        /// <summary>
        /// Leaves ArcheologyNumber at its default and Title null.
        /// </summary>
        public ArcheologyTrailNodeData(EntityTableNames tableName, int recordId)
        {
            TableName = tableName;
            RecordId = recordId;
        }

        /// <summary>
        /// Leaves TableName at its default and RecordId at 0.
        /// </summary>
        public ArcheologyTrailNodeData(ArcheologyNumbers archeologyNumber)
        {
            ArcheologyNumber = archeologyNumber;
        }
    }
}
