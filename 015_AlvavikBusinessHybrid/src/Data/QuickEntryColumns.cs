using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The QuickEntryColumns table: the fields (table and field name, in order) of one quick entry
	/// format (QuickEntryFormatId).
	/// </summary>
	public class QuickEntryColumns : _QuickEntryColumns
	{
		/// <summary>
		/// The entity that holds the rows (what the upgrade saves and moves through): a data class
		/// is its own master entity.
		/// </summary>
		public BusinessEntity MasterEntity
		{
			get { return this; }
		}

		public QuickEntryColumns()
		{
		}

		/// <summary>The columns of one format, in their order.</summary>
		public bool GetByQuickEntryFormatId(int quickEntryFormatId)
		{
			Where.QuickEntryFormatId.Value = quickEntryFormatId;
			Where.QuickEntryFormatId.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy(ColumnNames.Order, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>
		/// The field definitions of the loaded columns, in order; a column whose field the
		/// directory no longer defines is left out.
		/// </summary>
		public IPseudoFieldMetadata[] GetColumnsMetadata(DataDirectoryInfo dataDirectoryInfo)
		{
			ArrayList columns = new ArrayList();
			if (DataTable != null)
			{
				DataView view = new DataView(DataTable, "", ColumnNames.Order, DataViewRowState.CurrentRows);
				foreach (DataRowView row in view)
				{
					TableMetadata table = dataDirectoryInfo[row[ColumnNames.TableName].ToString().Trim()];
					FieldMetadataManager field = table == null ? null : table.FieldData[row[ColumnNames.FieldName].ToString().Trim()];
					if (field != null)
						columns.Add(field.DefaultFieldMetadata);
				}
			}
			return (IPseudoFieldMetadata[])columns.ToArray(typeof(IPseudoFieldMetadata));
		}

		/// <summary>
		/// Replaces the loaded columns by the given fields, numbered in the given order. Nothing is
		/// written until Save.
		/// </summary>
		public void SetColumnsMetadata(IPseudoFieldMetadata[] columnsMetadata)
		{
			if (RowCount > 0)
				DeleteAll();
			int order = 1;
			foreach (IPseudoFieldMetadata column in columnsMetadata)
			{
				AddNew();
				TableName = column.TableName;
				FieldName = column.FieldName;
				Order = order++;
			}
		}

		/// <summary>Saves the columns as those of format quickEntryFormatId (a new format has its id only once saved).</summary>
		public void Save(int quickEntryFormatId)
		{
			if (DataTable != null)
			{
				foreach (DataRow row in DataTable.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
						row[ColumnNames.QuickEntryFormatId] = quickEntryFormatId;
				}
			}
			Save();
		}
	}
}
