/*
 * Wraps a biblio multrel query. Callers choose result columns and load rows by type number and
 * cat_fld1 under a given mapping name, then add computed columns after the load.
 * AddColumnsAndDataPostLoad fills each row with the directory name, the directory's biblio module
 * name and a full archive number. AddValueColumn must run before PopulateValueColumn, which fills
 * MultrelObjectValue row by row from the latest supplemental value.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid
{
	public class BiblioMultrelView : _BiblioMultrelView
	{
		#region Constructors

		public BiblioMultrelView()
		{
		}

		#endregion Constructors

        #region Public Methods

        #region AddSupplementalResultColumns()

        /// <summary>
        /// Name of a computed decimal column; AddAdditionalResultColumns skips it so the database
        /// query never asks for it.
        /// </summary>
        public const string ValueColumnName = "MultrelObjectValue";

        public void AddSupplementalResultColumns()
        {
            // Limits the query to these twelve columns; record_id is among them because
            // PopulateValueColumn reads it for every row.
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

        #endregion AddSupplementalResultColumns()

        #region AddAdditionalResultColumns(string fieldList)

        public void AddAdditionalResultColumns(string fieldList)
        {
            // fieldList is ';'-separated and must not be null, since only the empty string returns
            // early.
            if (fieldList == string.Empty)
                return;

            foreach (string columnName in fieldList.Split(';'))
            {
                string fieldName = columnName;
                // A parenthesized suffix is cut off, so 'num_fld1(Amount)' becomes 'num_fld1'.
                if (fieldName.IndexOf("(") > -1)
                    fieldName = fieldName.Substring(0, fieldName.IndexOf("("));

                // Compared ignoring case, so any spelling of MultrelObjectValue is left out of the
                // query.
                if (fieldName.ToLower() != ValueColumnName.ToLower())
                    this.Query.AddResultColumn(fieldName);
            }
        }

        #endregion AddAdditionalResultColumns(string fieldList)
        #region LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)

        public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
        {
            this.Where.Type_nbr.Value = typeNbr;
            this.Where.Cat_fld1.Value = catFld1;
            // The mapping name is set before Load runs, and the result is whatever Query.Load
            // reports.
            this.MappingName = mappingName;
            return this.Query.Load();
        }

        #endregion LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)

        #region AddColumnsAndDataPostLoad(string directoryName)

        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // The RowCount guard lets the do-while below start right after Rewind without meeting
            // an empty table.
            if (this.RowCount > 0)
            {
                // Looked up once per call and written into every row.
                string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("biblio").ToString();

                this.AddColumn("DirectoryName", typeof(string));
                this.AddColumn("ModuleName", typeof(string));
                this.AddColumn("ReadableKeySummary", typeof(string));

                this.Rewind();
                do
                {
                    this.Setstring("DirectoryName", directoryName);
                    this.Setstring("ModuleName", moduleName);
                    // Built from the current row's group, series, fileunit and biblio numbers.
                    this.Setstring("ReadableKeySummary", ArchiveNumbers.GetFullNumber(this.s_Group_nbr,
                                                                                      this.s_Series_nbr,
                                                                                      this.s_Fileunit_nbr,
                                                                          this.s_Biblio_nbr));
                } while (this.MoveNext());
            }
        }
        #endregion AddColumnsAndDataPostLoad(string directoryName)
        #region AddValueColumn()

        public void AddValueColumn()
        {
            this.AddColumn(BiblioMultrelView.ValueColumnName, typeof(decimal));
        }

        #endregion AddValueColumn()
        #region PopulateValueColumn(int typeNbr)

        /// <summary>
        /// Needs the column created by AddValueColumn. It makes one GetLatestSupplementalValue call
        /// per row, passing typeNbr, the row's record_id, this entity's connection string and the
        /// Biblio table name.
        /// </summary>
        public void PopulateValueColumn(int typeNbr)
        {
            if (this.RowCount > 0)
            {
                this.Rewind();
                do
                {
                    this.SetColumn(BiblioMultrelView.ValueColumnName,
                                   SupplementalDataBase.GetLatestSupplementalValue(typeNbr,
                                                                    this.Record_id,
                                                                    this.ConnectionString,
                                                                    EntityTableNames.Biblio));
                } while (this.MoveNext());
            }
        }

        #endregion PopulateValueColumn(int typeNbr)

        #endregion Public Methods
    }
}
