/*
 * Sets up the display metadata for exhibit records. StandardSupp selects the Exhibit supplemental
 * that the base class loads by. The four overrides fill DisplayColumns, DisplayColumnCaptions,
 * DisplayFormats and SummaryTypes, which GetData builds in turn when it reloads columns. The
 * QUABEVIK customization drops the cat_fld2 column and places categ_5 after cat_nam instead.
 * Columns, captions and summary types end with the list fields configured in system options.
 */
namespace Alvavik.BusinessHybrid
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using Alvavik.BusinessHybrid.Supplementals;
    using Alvavik.SystemFramework;
    using System;
    using System.Runtime.CompilerServices;

    public class ExhibitObjectsList : ExhibitAndLoansObjectsListBase
    {
        // Methods
        public ExhibitObjectsList(DataDirectoryInfo dataDirectory) : base(dataDirectory)
        {
        }

        /// <summary>
        /// Every entry is null except the last, a numeric format using the standard "c2" currency
        /// string. Either customization branch adds exactly one null, so seven nulls precede the
        /// list fields.
        /// </summary>
        protected override void AddDisplayFormats()
        {
            base.DisplayFormats.Add(null);
            base.DisplayFormats.Add(null);
            base.DisplayFormats.Add(null);
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                base.DisplayFormats.Add(null);
            }
            base.DisplayFormats.Add(null);
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                base.DisplayFormats.Add(null);
            }
            base.DisplayFormats.Add(null);
            base.DisplayFormats.Add(null);
            // Adds one null for each ';'-separated list field.
            string listFields = SystemOptions.Instance.GetListFieldsInfo(this.dataDirectory.MasterModuleTableName.ToString(),
                CollectionStyleItem.GetTwoLetterCode(this.dataDirectory.CollectionStyle), this.dataDirectory.CustomCollectionSubStyle);
            if (listFields != string.Empty)
            {
                foreach (string str in listFields.Split(new char[] { ';' }))
                {
                    base.DisplayFormats.Add(null);
                }
            }
            FormatInfo item = new FormatInfo();
            item.FormatType = FormatType.Numeric;
            item.FormatString = "c2";
            base.DisplayFormats.Add(item);
        }

        /// <summary>
        /// Directory, table, catalog number, object and value use fixed captions. The cat_fld2,
        /// dte_fld1 and dte_fld2 labels come from the Exhibit supplemental type, and the categ_5
        /// label comes from the directory's Objects table.
        /// </summary>
        protected override void AddDisplayColumnCaptions()
        {
            base.DisplayColumnCaptions.Add("Directory");
            base.DisplayColumnCaptions.Add("Table");
            base.DisplayColumnCaptions.Add("Catalog #");
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                base.DisplayColumnCaptions.Add(base.GetSupplementalType(this.dataDirectory)["cat_fld2"].FieldLabel);
            }
            base.DisplayColumnCaptions.Add("Object");
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                base.DisplayColumnCaptions.Add(this.dataDirectory["Objects"].FieldData["categ_5"].DefaultFieldMetadata.FieldLabel);
            }
            base.DisplayColumnCaptions.Add(base.GetSupplementalType(this.dataDirectory)["dte_fld1"].FieldLabel);
            base.DisplayColumnCaptions.Add(base.GetSupplementalType(this.dataDirectory)["dte_fld2"].FieldLabel);
            base.DisplayColumnCaptions.Add("Value");
            string listFields = SystemOptions.Instance.GetListFieldsInfo(this.dataDirectory.MasterModuleTableName.ToString(),
                CollectionStyleItem.GetTwoLetterCode(this.dataDirectory.CollectionStyle), this.dataDirectory.CustomCollectionSubStyle);
            if (listFields != string.Empty)
            {
                string[] strArray2 = listFields.Split(new char[] { ';' });
                foreach (string str in strArray2)
                {
                    // Each list field's caption is its label in the master module table's field
                    // data, so every configured name must exist there.
                    base.DisplayColumnCaptions.Add(this.dataDirectory[((object) this.dataDirectory.MasterModuleTableName).ToString()].FieldData[str].DefaultFieldMetadata.FieldLabel);
                }
            }
        }

        /// <summary>
        /// Without QUABEVIK the order is DirectoryName, ModuleName, ReadableKeySummary, cat_fld2,
        /// cat_nam, dte_fld1, dte_fld2, MultrelObjectValue, then the list fields. QUABEVIK swaps
        /// cat_fld2 for categ_5 after cat_nam, so both give eight fixed columns.
        /// </summary>
        protected override void AddDisplayColumns()
        {
            base.DisplayColumns.Add("DirectoryName");
            base.DisplayColumns.Add("ModuleName");
            base.DisplayColumns.Add("ReadableKeySummary");
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                base.DisplayColumns.Add("cat_fld2");
            }
            base.DisplayColumns.Add("cat_nam");
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                base.DisplayColumns.Add("categ_5");
            }
            base.DisplayColumns.Add("dte_fld1");
            base.DisplayColumns.Add("dte_fld2");
            base.DisplayColumns.Add("MultrelObjectValue");
            string listFields = SystemOptions.Instance.GetListFieldsInfo(this.dataDirectory.MasterModuleTableName.ToString(),
                CollectionStyleItem.GetTwoLetterCode(this.dataDirectory.CollectionStyle), this.dataDirectory.CustomCollectionSubStyle);
            if (listFields != string.Empty)
            {
                string[] strArray2 = listFields.Split(new char[] { ';' });
                foreach (string str in strArray2)
                {
                    base.DisplayColumns.Add(str);
                }
            }
        }

        /// <summary>
        /// In both customizations, Count sits at index 0 under DirectoryName and Sum at index 7
        /// under MultrelObjectValue. With two list fields the list has ten entries, and the last
        /// two are null.
        /// </summary>
        protected override void AddSummaryTypes()
        {
            base.SummaryTypes.Add(SummaryItemType.Count);
            base.SummaryTypes.Add(null);
            base.SummaryTypes.Add(null);
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                base.SummaryTypes.Add(null);
            }
            base.SummaryTypes.Add(null);
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                base.SummaryTypes.Add(null);
            }
            base.SummaryTypes.Add(null);
            base.SummaryTypes.Add(null);
            base.SummaryTypes.Add(SummaryItemType.Sum);
            string listFields = SystemOptions.Instance.GetListFieldsInfo(this.dataDirectory.MasterModuleTableName.ToString(),
                CollectionStyleItem.GetTwoLetterCode(this.dataDirectory.CollectionStyle), this.dataDirectory.CustomCollectionSubStyle);
            if (listFields != string.Empty)
            {
                string[] strArray2 = listFields.Split(new char[] { ';' });
                foreach (string str in strArray2)
                {
                    base.SummaryTypes.Add(null);
                }
            }
        }

        // Properties
        public override StandardSupps StandardSupp
        {
            // Makes the base class load and caption Exhibit supplemental records.
            get
            {
                return StandardSupps.Exhibit;
            }
        }
    }
}
