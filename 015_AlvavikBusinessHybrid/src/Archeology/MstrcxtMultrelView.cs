/*
 * Loads _MstrcxtMultrelView rows for one type number and cat_fld1 value, then adds columns that
 * are computed for each row. AddSupplementalResultColumns narrows the select list before
 * LoadByTypeNbrCatFld1 runs the query. AddColumnsAndDataPostLoad and PopulateValueColumn then walk
 * the loaded rows. PopulateValueColumn writes into the decimal column that AddValueColumn adds, so
 * AddValueColumn is called first.
 */
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Archeology;

namespace Alvavik.BusinessHybrid.Archeology
{
    /// <summary>
    /// This view defines how the information shows up when taken from a set of _mstrcxt records and looked
    /// at as part of a _multrel_view record.
    /// </summary>
	public class MstrcxtMultrelView : _MstrcxtMultrelView
	{
        public const string ValueColumnName = "MultrelObjectValue";
		public MstrcxtMultrelView(){}

        public void AddSupplementalResultColumns()
        {
            this.Query.AddResultColumn("id");
            this.Query.AddResultColumn("record_id");
            this.Query.AddResultColumn("cat_fld1");
            this.Query.AddResultColumn("cat_fld2");
            this.Query.AddResultColumn("cat_fld3");
            this.Query.AddResultColumn("dte_fld1");
            this.Query.AddResultColumn("dte_fld2");
            this.Query.AddResultColumn("num_fld1");
            this.Query.AddResultColumn("num_fld2");
            this.Query.AddResultColumn("pat_fld1");
            this.Query.AddResultColumn("mult_desc");
            this.Query.AddResultColumn("updatetime");
        }

        /// <summary>
        /// Sets both filter values and replaces MappingName before loading, then returns the result
        /// of Query.Load.
        /// </summary>
        public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
        {
            this.Where.Type_nbr.Value = typeNbr;
            this.Where.Cat_fld1.Value = catFld1;
            this.MappingName = mappingName;
            return Query.Load();
        }

        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // A do-while runs its body once even when there are no rows, so the empty case is
            // skipped here.
            if (RowCount > 0)
            {
                // Looked up once per call, because the module name depends only on the directory.
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("mstrcxt").ToString();
                this.AddColumn("DirectoryName", typeof(string));
                this.AddColumn("ModuleName", typeof(string));
                this.AddColumn("ReadableKeySummary", typeof(string));
                // Rewind puts the cursor on the first row, and MoveNext returns false after the
                // last row.
                Rewind();
                do
                {
                    this.Setstring("DirectoryName", directoryName);
                    this.Setstring("ModuleName", moduleName);
                    this.Setstring("ReadableKeySummary", ArcheologyNumbers.GetMasterContextNumber(this.s_Site, this.s_Master));
                } while (MoveNext());
            }
        }

        public void AddValueColumn()
        {
            this.AddColumn(ValueColumnName, typeof(decimal));
        }

        public void PopulateValueColumn(int typeNbr)
        {
            if (RowCount > 0)
            {
                Rewind();
                do
                {
                    // Runs one lookup per row, keyed by that row's Record_id and run on this
                    // object's connection string.
                    this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, Record_id, this.ConnectionString, EntityTableNames.Mstrcxt));
                } while (MoveNext());
            }
        }
	}
}
