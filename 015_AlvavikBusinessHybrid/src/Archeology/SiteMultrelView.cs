#region Using Directives

using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid.Archeology
{
    /// <summary>
    /// Summary description for SiteMultrelView.
    /// </summary>
    public class SiteMultrelView : _SiteMultrelView
    {
        /// <summary>
        /// Name of the decimal column added by AddValueColumn and filled by PopulateValueColumn.
        /// </summary>
        public const string ValueColumnName = "MultrelObjectValue";

        #region Construction

        public SiteMultrelView()
            : base()
        {
        }

        #endregion

        #region Search helpers

        public void AddSupplementalResultColumns()
        {
            // Some of the seach queries performested against this object will use results columns other
            // than searchable columns.  We need to explicitly include those columns in those cases.
            Query.AddResultColumn(Where.Id.Name);
            Query.AddResultColumn(Where.Record_id.Name);
            Query.AddResultColumn(Where.Cat_fld1.Name);
            Query.AddResultColumn(Where.Cat_fld2.Name);
            Query.AddResultColumn(Where.Cat_fld3.Name);
            Query.AddResultColumn(Where.Dte_fld1.Name);
            Query.AddResultColumn(Where.Dte_fld2.Name);
            Query.AddResultColumn(Where.Num_fld1.Name);
            Query.AddResultColumn(Where.Num_fld2.Name);
            Query.AddResultColumn(Where.Pat_fld1.Name);
            Query.AddResultColumn(Where.Mult_desc.Name);
            Query.AddResultColumn(Where.Updatetime.Name);
        }

        #endregion

        /// <summary>
        /// No operator is set, so the query relies on the default comparison for both fields.
        /// MappingName is set before the query loads.
        /// </summary>
        public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
        {
            Where.Type_nbr.Value = typeNbr;
            Where.Cat_fld1.Value = catFld1;
            MappingName = mappingName;

            return Query.Load();
        }

        // Add columns for read only data that needs to be displayed in certain circumstances.
        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // We only need these columns if we're going to be calling this entries' supplemental
            // functionality based on these values.
            if (RowCount > 0)
            {
                // The module name is looked up once per call and written to every row.
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("site").ToString();

                AddColumn("DirectoryName", typeof(string));
                AddColumn("ModuleName", typeof(string));
                AddColumn("ReadableKeySummary", typeof(string));
                // Rewind comes before the do/while, and RowCount > 0 guarantees there is a current
                // row for the first pass.
                Rewind();
                do
                {
                    Setstring("DirectoryName", directoryName);
                    Setstring("ModuleName", moduleName);
                    // The readable key summary is the site number derived from each row's
                    // s_Site_id.
                    Setstring("ReadableKeySummary", ArcheologyNumbers.GetSiteNumber(s_Site_id));

                } while (MoveNext());
            }
        }

        public void AddValueColumn()
        {
            // AddValueColumn must run before PopulateValueColumn, or there is no column for
            // SetColumn to write to.
            AddColumn(ValueColumnName, typeof(decimal));
        }

        public void PopulateValueColumn(int typeNbr)
        {
            if (RowCount > 0)
            {
                Rewind();
                do
                {
                    // This runs one supplemental lookup for each row, using that row's Record_id.
                    SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, Record_id, ConnectionString, EntityTableNames.Site));
                } while (MoveNext());
            }
        }
    }
}
