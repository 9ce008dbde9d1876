using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The deftype table: field definitions that differ by record type (rec_type); each overrides
	/// the field's Defaults row for that record type.
	/// </summary>
	public class DefType : _deftype
	{
		public DefType()
		{
		}

		public EDataAccessMode EnabledModes
		{
			get { return IsColumnNull(ColumnNames.EnableForModes) ? EDataAccessMode.All : (EDataAccessMode)EnableForModes; }
		}

		public EDataAccessMode ReadOnlyModes
		{
			get { return IsColumnNull(ColumnNames.ReadOnlyForModes) ? (EDataAccessMode)0 : (EDataAccessMode)ReadOnlyForModes; }
		}

		public bool GetByTableName(string tableName)
		{
			Where.Database.Value = tableName;
			Where.Database.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>
		/// The loaded rows of one table's field (blanks around the stored names ignored), without
		/// moving the current row.
		/// </summary>
		public DataRowView[] FindRows(string tableName, string fieldName)
		{
			if (DataTable == null)
				return new DataRowView[0];
			string filter = "TRIM(" + ColumnNames.Database + ") = '" + tableName.Trim().Replace("'", "''") + "' AND TRIM("
				+ ColumnNames.Field_name + ") = '" + fieldName.Trim().Replace("'", "''") + "'";
			DataView view = new DataView(DataTable, filter, "", DataViewRowState.CurrentRows);
			DataRowView[] rows = new DataRowView[view.Count];
			for (int i = 0; i < view.Count; i++)
				rows[i] = view[i];
			return rows;
		}

		/// <summary>The metadata of the current row for its record type, over the field's default.</summary>
		public FieldMetadata GetFieldMetadata(FieldMetadataManager fieldMetadataManager, FieldMetadata defaultFieldMetadata)
		{
			return new FieldMetadata(fieldMetadataManager, this, defaultFieldMetadata);
		}

		/// <summary>As Defaults.AutoFixRecord, on the current record-type row.</summary>
		public void AutoFixRecord(bool save)
		{
			string redFieldType = s_RedFieldType;
			string sourceReference = s_SourceReference;
			string lookupKey = s_LookupKey;
			string displayFields = s_DisplayFields;
			DefinitionFixer.Fix(s_Field_sym, s_Field_type, ref redFieldType, ref sourceReference, ref lookupKey, ref displayFields);
			if (redFieldType != s_RedFieldType) s_RedFieldType = redFieldType;
			if (sourceReference != s_SourceReference) s_SourceReference = sourceReference;
			if (lookupKey != s_LookupKey) s_LookupKey = lookupKey;
			if (displayFields != s_DisplayFields) s_DisplayFields = displayFields;
			if (save)
				Save();
		}

		public void AutoFixAllData(bool save)
		{
			if (RowCount > 0)
			{
				Rewind();
				do
				{
					AutoFixRecord(false);
				} while (MoveNext());
			}
			if (save)
				Save();
		}
	}
}
