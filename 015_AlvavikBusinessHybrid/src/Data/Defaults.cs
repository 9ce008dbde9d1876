using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The defaults table: one field definition (label, symbol, type, help, modes) per table and
	/// field of a directory. FieldMetadata is built from a row of it.
	/// </summary>
	public class Defaults : _defaults
	{
		public Defaults()
		{
		}

		/// <summary>The modes in which the field can be edited; a field with no value stored is enabled in all.</summary>
		public EDataAccessMode EnabledModes
		{
			get { return IsColumnNull(ColumnNames.EnableForModes) ? EDataAccessMode.All : (EDataAccessMode)EnableForModes; }
		}

		/// <summary>The modes in which the field is shown read-only; none when no value is stored.</summary>
		public EDataAccessMode ReadOnlyModes
		{
			get { return IsColumnNull(ColumnNames.ReadOnlyForModes) ? (EDataAccessMode)0 : (EDataAccessMode)ReadOnlyForModes; }
		}

		public bool GetByTableAndFieldName(string tableName, string fieldName)
		{
			Where.Database.Value = tableName;
			Where.Database.Operator = WhereParameter.Operand.Equal;
			Where.Field_name.Value = fieldName;
			Where.Field_name.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The metadata of the current row (the field's default, "Blank" record type).</summary>
		public FieldMetadata GetFieldMetadata(FieldMetadataManager fieldMetadataManager)
		{
			return new FieldMetadata(fieldMetadataManager, this);
		}

		/// <summary>The manager of the current row's field, with the record-type rows of defType.</summary>
		public FieldMetadataManager GetFieldMetadataManager(DefType defType, DataDirectoryInfo dataDirectoryInfo)
		{
			return new FieldMetadataManager(this, defType, dataDirectoryInfo);
		}

		/// <summary>
		/// Brings the current row's derived columns in line with its symbol and type: the field type
		/// (RedFieldType) and, for lookup types, the lookup table, key and display fields. Saves when
		/// save is true.
		/// </summary>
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

		/// <summary>AutoFixRecord on every loaded row; saves once at the end when save is true.</summary>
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

	/// <summary>
	/// The derivation shared by Defaults and DefType rows: a symbol that names a field type decides
	/// it; otherwise a type already stored stays, and an empty one is derived from the field type
	/// (N numeric, D date, else text). Lookup types then get their standard lookup table and key.
	/// </summary>
	internal static class DefinitionFixer
	{
		internal static void Fix(string fieldSymbol, string fieldType, ref string redFieldType, ref string sourceReference, ref string lookupKey, ref string displayFields)
		{
			ERedFieldType derived = RedFieldTypeTools.GetRedFieldType(fieldSymbol ?? "", fieldType ?? "");
			ERedFieldType stored = ERedFieldType.None;
			if (!RedString.Empty(redFieldType))
			{
				try { stored = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), redFieldType.Trim(), true); }
				catch (ArgumentException) { stored = ERedFieldType.None; }
			}
			bool symbolNamesType = derived != ERedFieldType.Text && derived != ERedFieldType.Numeric && derived != ERedFieldType.DateTime;
			ERedFieldType result = (symbolNamesType || stored == ERedFieldType.None) ? derived : stored;
			redFieldType = result.ToString();
			RedFieldTypeTools.UpdateLookupInfo(result, ref sourceReference, ref lookupKey, ref displayFields);
		}
	}
}
