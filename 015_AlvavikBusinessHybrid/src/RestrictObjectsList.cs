/*
 * Configures the shared exhibit-and-loans object list for restrict records: four display columns
 * (directory, table, readable catalog key and object name) with matching captions, formats and
 * summary types. It loads without a value column. The Add methods fill parallel lists, so entry n
 * of each list describes the same column and all four must keep equal length and order.
 * GenbObjectsList inherits all of this and changes only StandardSupp.
 */
using System;
using system = System;
using win = System.Windows.Forms;
using TM = Alvavik.BusinessHybrid;
using sys = Alvavik.SystemFramework;
using cols = Alvavik.CommonHybrid;
using db = MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class RestrictObjectsList : TM.ExhibitAndLoansObjectsListBase
    {
        public RestrictObjectsList(DataDirectoryInfo dataDirectory)
            : base(dataDirectory)
        {
        }

        public override StandardSupps StandardSupp
        {
            get { return StandardSupps.Restrict; }
        }

        public override void GetData(int primaryKeyValue, object[] keyFields)
        {
            // Must be set before base.GetData, which does the loading.
            ShouldAddValueColumn = false;
            base.GetData(primaryKeyValue, keyFields);
        }

        protected override void AddDisplayFormats()
        {
            // Null means the column gets no display format.
            DisplayFormats.Add(null);
            DisplayFormats.Add(null);
            DisplayFormats.Add(null);
            DisplayFormats.Add(null);
        }

        protected override void AddSummaryTypes()
        {
            // Only the first (directory) column shows a summary: a row count.
            SummaryTypes.Add(DevExpress.Data.SummaryItemType.Count);
            SummaryTypes.Add(null);
            SummaryTypes.Add(null);
            SummaryTypes.Add(null);
        }

        protected override void AddDisplayColumnCaptions()
        {
            DisplayColumnCaptions.Add("Directory");
            DisplayColumnCaptions.Add("Table");
            DisplayColumnCaptions.Add("Catalog #");
            DisplayColumnCaptions.Add("Object");
        }

        protected override void AddDisplayColumns()
        {
            DisplayColumns.Add(DirectoryColumnName);
            DisplayColumns.Add(ModuleNameColumn);
            DisplayColumns.Add(ReadableKeySummaryColumn);
            // A raw column name, unlike the three base-supplied column names above.
            DisplayColumns.Add("cat_nam");
        }

    }

    /// <summary>
    /// Same columns and loading as RestrictObjectsList, for the Genb supplement.
    /// </summary>
    public class GenbObjectsList : RestrictObjectsList
    {
        public GenbObjectsList(DataDirectoryInfo dataDirectory) : base(dataDirectory) { } 

        public override StandardSupps StandardSupp
        {
            get { return StandardSupps.Genb; }
        }
    }
}
