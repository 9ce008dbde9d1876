/*
 * Builds the column layout for lists of objects linked to loans. It fills four parallel lists, and
 * position i in each one describes the same grid column: display format, summary type, caption and
 * column name. Eight fixed columns come first. After them comes one column per field in the master
 * module's configured semicolon-separated list from GetListFieldsInfo. The two subclasses differ
 * only in the StandardSupp value they report.
 */
using System;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.BusinessHybrid
{
	/// ----------------------------------------------------------------------------------------------
	/// <summary>
	/// Common list layout for objects linked to loans, extended by the configured list fields
	/// of the master module.
	/// </summary>
	/// ==============================================================================================
	public abstract class LoansObjectsListBase : ExhibitAndLoansObjectsListBase
	{
		public LoansObjectsListBase(DataDirectoryInfo dataDirectory)
			: base(dataDirectory)
		{
		}

		protected override void AddDisplayFormats()
		{
			// Seven nulls leave the first seven columns unformatted, so the format added next
			// lines up with the eighth column, Value.
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);
			DisplayFormats.Add(null);

			DevExpress.Utils.FormatInfo valueFormat = new DevExpress.Utils.FormatInfo();
			valueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// The "c2" numeric format shows Value as currency with two decimals.
			valueFormat.FormatString = "c2";
			DisplayFormats.Add(valueFormat);

			// One null is added per configured field so this list stays as long as the column
			// list. For example, "a;b" adds two entries and an empty string adds none.
			string listFields = SystemOptions.Instance.GetListFieldsInfo(dataDirectory.MasterModuleTableName.ToString(),
				CollectionStyleItem.GetTwoLetterCode(dataDirectory.CollectionStyle), dataDirectory.CustomCollectionSubStyle);
			if (listFields != string.Empty)
			{
				foreach (string field in listFields.Split(';'))
					DisplayFormats.Add(null);
			}
		}

		protected override void AddSummaryTypes()
		{
			// Count sits on the first column, Directory, and Sum on the eighth, Value. These
			// positions must match the column order in AddDisplayColumns.
			SummaryTypes.Add(DevExpress.Data.SummaryItemType.Count);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(DevExpress.Data.SummaryItemType.Sum);

			string listFields = SystemOptions.Instance.GetListFieldsInfo(dataDirectory.MasterModuleTableName.ToString(),
				CollectionStyleItem.GetTwoLetterCode(dataDirectory.CollectionStyle), dataDirectory.CustomCollectionSubStyle);
			if (listFields != string.Empty)
			{
				foreach (string field in listFields.Split(';'))
					SummaryTypes.Add(null);
			}
		}

		protected override void AddDisplayColumnCaptions()
		{
			DisplayColumnCaptions.Add("Directory");
			DisplayColumnCaptions.Add("Table");
			DisplayColumnCaptions.Add("Catalog #");
			// These three captions are the field labels of the supplemental type, looked up by the
			// same field names used as columns in AddDisplayColumns.
			DisplayColumnCaptions.Add(GetSupplementalType(dataDirectory)["cat_fld2"].FieldLabel);
			DisplayColumnCaptions.Add("Object");
			DisplayColumnCaptions.Add(GetSupplementalType(dataDirectory)["dte_fld1"].FieldLabel);
			DisplayColumnCaptions.Add(GetSupplementalType(dataDirectory)["dte_fld2"].FieldLabel);
			DisplayColumnCaptions.Add("Value");

			string masterTableName = dataDirectory.MasterModuleTableName.ToString();
			string listFields = SystemOptions.Instance.GetListFieldsInfo(masterTableName,
				CollectionStyleItem.GetTwoLetterCode(dataDirectory.CollectionStyle), dataDirectory.CustomCollectionSubStyle);
			if (listFields != string.Empty)
			{
				// Each caption is the label from the master table's metadata for that field, so
				// every configured field name must exist there.
				foreach (string field in listFields.Split(';'))
					DisplayColumnCaptions.Add(dataDirectory[masterTableName].FieldData[field].DefaultFieldMetadata.FieldLabel);
			}
		}

		protected override void AddDisplayColumns()
		{
			// This order is the shared column order: adding or moving a column here means adding
			// or moving the matching entry in all three other lists.
			DisplayColumns.Add(DirectoryColumnName);
			DisplayColumns.Add(ModuleNameColumn);
			DisplayColumns.Add(ReadableKeySummaryColumn);
			DisplayColumns.Add("cat_fld2");
			DisplayColumns.Add("cat_nam");
			DisplayColumns.Add("dte_fld1");
			DisplayColumns.Add("dte_fld2");
			// The Value column is named by ObjectsMultrelView.ValueColumnName, the decimal column
			// that ObjectsMultrelView adds and fills.
			DisplayColumns.Add(ObjectsMultrelView.ValueColumnName);

			string listFields = SystemOptions.Instance.GetListFieldsInfo(dataDirectory.MasterModuleTableName.ToString(),
				CollectionStyleItem.GetTwoLetterCode(dataDirectory.CollectionStyle), dataDirectory.CustomCollectionSubStyle);
			if (listFields != string.Empty)
			{
				foreach (string field in listFields.Split(';'))
					DisplayColumns.Add(field);
			}
		}
	}

	public class LoansInObjectsList : LoansObjectsListBase
	{
		public LoansInObjectsList(DataDirectoryInfo dataDirectory)
			: base(dataDirectory)
		{
		}

		/// <summary>
		/// Only this value differs from LoansOutObjectsList.
		/// </summary>
		public override StandardSupps StandardSupp
		{
			get { return StandardSupps.LoansIn; }
		}
	}

	public class LoansOutObjectsList : LoansObjectsListBase
	{
		public LoansOutObjectsList(DataDirectoryInfo dataDirectory)
			: base(dataDirectory)
		{
		}

		public override StandardSupps StandardSupp
		{
			get { return StandardSupps.LoansOut; }
		}
	}
}
