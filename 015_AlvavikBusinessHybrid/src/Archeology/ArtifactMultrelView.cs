/*
 * Adds helpers to a generated artifact view for choosing result columns, loading rows by type
 * number and first category field, and appending computed columns after a load. Callers add result
 * columns before loading. The post-load methods then walk every loaded row with Rewind and
 * MoveNext, writing into columns they add to the in-memory table. The value column is not selected
 * from the database; AddValueColumn must create it before PopulateValueColumn fills it row by row.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Archeology
{
    public class ArtifactMultrelView : _ArtifactMultrelView
    {
        public ArtifactMultrelView()
        {

        }
        public void AddSupplementalResultColumns()
        {
            Query.AddResultColumn("id");
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("cat_fld1");
            Query.AddResultColumn("cat_fld2");
            Query.AddResultColumn("cat_fld3");
            Query.AddResultColumn("dte_fld1");
            Query.AddResultColumn("dte_fld2");
            Query.AddResultColumn("num_fld1");
            Query.AddResultColumn("num_fld2");
            Query.AddResultColumn("pat_fld1");
            Query.AddResultColumn("mult_desc");
            Query.AddResultColumn("updatetime");
        }
        public void AddAdditionalResultColumns(string fieldList)
        {

            if (fieldList == string.Empty)
            {
                return;
            }
            // Entries are separated by semicolons, and any parenthesized suffix is cut off before
            // use, so "num_fld1(x)" becomes "num_fld1".
            foreach (string item in fieldList.Split(';'))
            {
                string column = item;
                if (column.IndexOf("(") > -1)
                {
                    column = column.Substring(0, column.IndexOf("("));
                }
                // The case-insensitive match drops the value column from the query, because it is
                // added and filled after loading rather than selected.
                if (column.ToLower() != ValueColumnName.ToLower())
                    Query.AddResultColumn(column);
            }
        }

        public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
        {
            this.Where.Type_nbr.Value = typeNbr;
            this.Where.Cat_fld1.Value = catFld1;
            this.MappingName = mappingName;
            return this.Query.Load();
        }

        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // Guard needed because the do-while body would run once even on an empty table.
            if (RowCount > 0)
            {
                // The module name is looked up once and reused for every row.
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("artifact").ToString();
                AddColumn("DirectoryName", typeof(string));
                AddColumn("ModuleName", typeof(string));
                AddColumn("ReadableKeySummary", typeof(string));

                Rewind();
                do
                {
                    Setstring("DirectoryName", directoryName);
                    Setstring("ModuleName", moduleName);
                    Setstring("ReadableKeySummary", ArcheologyNumbers.GetArtifactNumber(s_Site, s_Context, s_Art_id));
                } while (MoveNext());
            }
        }

        public void AddValueColumn()
        {
            AddColumn(ValueColumnName, typeof(decimal));
        }

        public void PopulateValueColumn(int typeNbr)
        {
            if (RowCount > 0)
            {
                Rewind();
                do
                {
                    // Each row costs a separate supplemental lookup, keyed by that row's record
                    // id.
                    SetColumn(
                        ValueColumnName,
                        SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Artifact));
                } while (MoveNext());
            }
        }

        public const string ValueColumnName = "MultrelObjectValue";
    }
}
