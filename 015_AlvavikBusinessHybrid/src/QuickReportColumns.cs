/*
 * Stores the column layout of a quick report as rows keyed by QuickReportId, and maps between
 * those rows and IPseudoFieldMetadata objects. SaveColumnList writes rows from metadata in list
 * order. GetByQuickReportId loads them back, and GenerateColumnList turns the loaded rows into
 * metadata from the data directory.
 */
using System.Collections;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// This class is used to represent rows in the '[QuickReportColumns]' table.
	/// </summary>
	public class QuickReportColumns : _QuickReportColumns
	{
		public QuickReportColumns()
		{
		}
		/// <summary>
		/// Appends one unsaved row copied from the metadata. Order is left for the caller to set.
		/// </summary>
		public void AddNew(int quickReportId, IPseudoFieldMetadata fieldMetadata)
		{
			AddNew();
			FieldName = fieldMetadata.FieldName;
			RecordType = fieldMetadata.RecordType;
			SubfieldIndex = fieldMetadata.SubfieldIndex;
			RowIndex = fieldMetadata.RowIndex;
			Header = fieldMetadata.ReportLabel;
			Length = fieldMetadata.DisplayLength;
			QuickReportId = quickReportId;
		}
		public ArrayList GenerateColumnList(DataDirectoryInfo dataDirectory, string tableName)
		{
			ArrayList fieldColumns = new ArrayList();
			if (RowCount > 0)
			{
				Rewind();
				do
				{
					IPseudoFieldMetadata pseudoFieldMetadata = null;
					// A SubfieldIndex of -1 means the whole field. Any other value selects that
					// subfield of the field's record-type metadata.
					if (SubfieldIndex == -1)
					{
						pseudoFieldMetadata = dataDirectory[tableName].FieldData[FieldName][RecordType];
					}
					else
					{
						pseudoFieldMetadata = dataDirectory[tableName].FieldData[FieldName][RecordType][SubfieldIndex];
					}
					// The stored header and length override what the directory metadata carries,
					// and RowIndex is cleared to -1.
					pseudoFieldMetadata.RowIndex = -1;
					pseudoFieldMetadata.ReportLabel = Header;
					pseudoFieldMetadata.DisplayLength = Length;
					fieldColumns.Add(pseudoFieldMetadata);
				}
				while (MoveNext());
			}
			return fieldColumns;
		}

		public void GetByQuickReportId(int id)
		{
			Where.QuickReportId.Value = id;
			Where.QuickReportId.Operator = WhereParameter.Operand.Equal;
			Query.Load();
		}
		public virtual void SaveColumnList(ArrayList columns, int quickReportId)
		{
			int order = 1;
			// DeleteAll marks only the rows now loaded for deletion. Load the report's rows first
			// so that old columns are replaced. New rows get Order 1, 2, 3 and so on, and one Save
			// writes both the deletes and the inserts.
			this.DeleteAll();
			foreach(IPseudoFieldMetadata fieldMetadata in columns)
			{
				AddNew(quickReportId,fieldMetadata);
				Order = order;
				order ++;
			}
			Save();
		}
	}
}
