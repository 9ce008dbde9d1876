/*
 * Fills the tblfile lookup table with the values found in one column of an entity table, adding
 * only key and value pairs that are not already there. GenerateTblFileEntries stores its arguments
 * in fields and loads the master rows with a query chosen by the table's master entity name. It
 * then walks each row's column value. GetValue reads fieldName and subField from those fields, so
 * it works only after GenerateTblFileEntries has set them. Each value is split into pieces on '
 * --', optionally after one sub-field is picked from a formatted memo, and each missing piece is
 * saved as a new tblfile row stamped with the current user and date.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.BusinessHybrid.DataTools
{
    public class GenerateTblFile
    {
        #region Private Fields
        private DataDirectoryInfo dataDirectoryInfo;
        private EntityTableNames tableName;
        /// <summary>
        /// This is the column read from every master row, both in the loop and in GetValue.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// This is the tbl_key used for lookups and new rows, already cut to at most 10 characters.
        /// </summary>
        private string tblFileTable;

        private EntitiesInfo masterTable;
        private LookupEntities tblFile;
        /// <summary>
        /// This is the sub-field index within a formatted memo; a negative value means the whole
        /// column value is used.
        /// </summary>
        private int subField;

        #endregion

        #region Constructor
        public GenerateTblFile()
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns true on every path, including when an exception stops the work partway, because
        /// the catch discards the exception. The filterField and filterValue pairs apply only to
        /// some master tables, and RecordType applies only to biblio, fileunit and library.
        /// </summary>
        public bool GenerateTblFileEntries(DataDirectoryInfo DataDirectoryInfo, EntityTableNames TableName, string FieldName, int SubField,
            string TblFileTable, string filterField1, string filterField2, string filterValue1, string filterValue2, string RecordType)
        {
            try
            {
                dataDirectoryInfo = DataDirectoryInfo;
                tableName = TableName;
                fieldName = FieldName;
                // Keys longer than 10 characters are cut, so 'CONDITIONCODES' becomes
                // 'CONDITIONC'. The cut value is used for both lookups and inserts.
                if (TblFileTable.Length > 10)
                    TblFileTable = TblFileTable.Substring(0, 10);
                tblFileTable = TblFileTable;
                subField = SubField;
                
                masterTable = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                // The connection string is looked up by the enum's name, so ConnectionStrings
                // needs an entry under that name.
                masterTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName.ToString()];
                Filter masterFilter = new Filter(tableName.ToString(), dataDirectoryInfo);
                // By default the query returns only fieldName, sorted ascending. The filter
                // branches below add their own filter columns to the result.
                masterFilter.AddOrderBy(fieldName, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                masterFilter.AddResultColumn(fieldName);

                string oldSqlText;
                // The branch is chosen by the table's master entity name, compared in lower case,
                // not by tableName itself.
                switch (masterTable.MasterEntityTableName.ToLower())
                {
                    case "objects":
                        WhereClauseInfo objFilterWcFilter1;
                        // An empty filterValue1 adds no condition. The value goes into LIKE
                        // unchanged, so without wildcards of its own it behaves like an equality
                        // test: 'Pot' does not match 'Pottery'.
                        if (filterValue1 != string.Empty)
                        {
                            objFilterWcFilter1 = new WhereClauseInfo();
                            objFilterWcFilter1.TableName = tableName.ToString();
                            masterFilter.AddResultColumn(filterField1);
                            objFilterWcFilter1.FieldName = filterField1;
                            objFilterWcFilter1.Value = filterValue1;
                            objFilterWcFilter1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LIKE;
                            objFilterWcFilter1.Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
                            masterFilter.AddWhereClause(objFilterWcFilter1);
                        }

                        WhereClauseInfo objFilterWcFilter2;
                        if (filterValue2 != string.Empty)
                        {
                            objFilterWcFilter2 = new WhereClauseInfo();
                            objFilterWcFilter2.TableName = tableName.ToString();
                            masterFilter.AddResultColumn(filterField2);
                            objFilterWcFilter2.FieldName = filterField2;
                            objFilterWcFilter2.Value = filterValue2;
                            objFilterWcFilter2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LIKE;
                            objFilterWcFilter2.Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
                            masterFilter.AddWhereClause(objFilterWcFilter2);
                        }

                        masterFilter.ApplyFilter(masterTable);
                        masterTable.EntityForLoading.Query.Load();

                        break;
                   case "artifact":
                   case "arcobjects":
                        WhereClauseInfo artifactFilterWc;
                        if (filterValue1 != string.Empty)
                        {
                            artifactFilterWc = new WhereClauseInfo();
                            artifactFilterWc.TableName = tableName.ToString();
                            masterFilter.AddResultColumn(filterField1);
                            artifactFilterWc.FieldName = filterField1;
                            // Here a '%' is appended to make a prefix match: 'Pot' becomes 'Pot%'
                            // and matches 'Pottery'.
                            artifactFilterWc.Value = filterValue1 + "%";
                            artifactFilterWc.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LIKE;
                            artifactFilterWc.Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
                            masterFilter.AddWhereClause(artifactFilterWc);
                        }

                        WhereClauseInfo artifactFilterWc2;
                        // When filterValue1 is 'ceramic' in any case and no second value is given,
                        // filterField2 is still constrained with LIKE ''. In SQL that matches only
                        // empty strings, so rows whose second field holds text or NULL are left
                        // out.
                        if (filterValue2 == string.Empty && filterValue1.ToLower() == "ceramic")
                        {
                            artifactFilterWc2 = new WhereClauseInfo();
                            artifactFilterWc2.TableName = tableName.ToString();
                            masterFilter.AddResultColumn(filterField2);
                            artifactFilterWc2.FieldName = filterField2;
                            artifactFilterWc2.Value = "";
                            artifactFilterWc2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LIKE;
                            artifactFilterWc2.Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
                            masterFilter.AddWhereClause(artifactFilterWc2);
                        }
                        else if (filterValue2 != string.Empty)
                        {
                            artifactFilterWc2 = new WhereClauseInfo();
                            artifactFilterWc2.TableName = tableName.ToString();
                            masterFilter.AddResultColumn(filterField2);
                            artifactFilterWc2.FieldName = filterField2;
                            artifactFilterWc2.Value = filterValue2 + "%";
                            artifactFilterWc2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LIKE;
                            artifactFilterWc2.Conjunction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
                            masterFilter.AddWhereClause(artifactFilterWc2);
                        }

                        masterFilter.ApplyFilter(masterTable);
                        masterTable.EntityForLoading.Query.Load();

                        break;
                      case "biblio":
                        // Any RecordType other than 'blank', in any case, switches to a
                        // hand-written join; 'blank' falls back to the plain filtered load.
                        if (RecordType.ToLower() != "blank")
                        {
                            // Joins each biblio row to the tblfile 'category' entries whose
                            // tbl_value it matches with LIKE and whose tbl_desc is like 'form='
                            // plus RecordType. Doubling ']' keeps FieldName inside its bracketed
                            // identifier, and doubling quotes keeps RecordType inside its string
                            // literal. This path has no ORDER BY and ignores the filter arguments.
                            oldSqlText = "SELECT     dbo.biblio.category, dbo.biblio.[" + FieldName.Replace("]", "]]") + "],  dbo.tblfile.tbl_key, dbo.tblfile.tbl_value, dbo.tblfile.tbl_desc " +
                            "FROM         dbo.biblio INNER JOIN dbo.tblfile ON dbo.biblio.category like dbo.tblfile.tbl_value " +
                            "where tbl_key = 'category' and tbl_desc like 'form=" + RecordType.Replace("'", "''") + "'";

                            masterTable.EntityForLoading.LoadFromSql(oldSqlText, null, CommandType.Text);
                        }
                        else
                        {
                            masterFilter.ApplyFilter(masterTable);
                            masterTable.EntityForLoading.Query.Load();
                        }
                        break;
                      case "fileunit":
                        if (RecordType.ToLower() != "blank")
                        {
                            // This is the same join as for biblio, run against fileunit with the
                            // 'categoryf' key.
                            oldSqlText = "SELECT     dbo.fileunit.category, dbo.fileunit.[" + FieldName.Replace("]", "]]") + "],  dbo.tblfile.tbl_key, dbo.tblfile.tbl_value, dbo.tblfile.tbl_desc " +
                            "FROM         dbo.fileunit INNER JOIN dbo.tblfile ON dbo.fileunit.category like dbo.tblfile.tbl_value " +
                            "where tbl_key = 'categoryf' and tbl_desc like 'form=" + RecordType.Replace("'", "''") + "'";
                            masterTable.EntityForLoading.LoadFromSql(oldSqlText, null, CommandType.Text);
                        }
                        else
                        {
                            masterFilter.ApplyFilter(masterTable);
                            masterTable.EntityForLoading.Query.Load();
                        }
                        break;
                      case "library":
                        if (RecordType.ToLower() != "blank")
                        {
                            // This is the same join again, run against library with the 'item
                            // type' key.
                            oldSqlText = "SELECT     dbo.library.category, dbo.library.[" + FieldName.Replace("]", "]]") + "],  dbo.tblfile.tbl_key, dbo.tblfile.tbl_value, dbo.tblfile.tbl_desc " +
                            "FROM         dbo.library INNER JOIN dbo.tblfile ON dbo.library.category like dbo.tblfile.tbl_value " +
                            "where tbl_key = 'item type' and tbl_desc like 'form=" + RecordType.Replace("'", "''") + "'";
                            masterTable.EntityForLoading.LoadFromSql(oldSqlText, null, CommandType.Text);
                        }
                        else
                        {
                            masterFilter.ApplyFilter(masterTable);
                            masterTable.EntityForLoading.Query.Load();
                        }
                        break;
                    default:
                        // Other master tables load with the ordered single-column query only, and
                        // the filter arguments are ignored.
                        masterFilter.ApplyFilter(masterTable);
                        masterTable.EntityForLoading.Query.Load();
                        break;
                }

                tblFile = new LookupEntities();
                tblFile.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];

                // Only fieldName is read from each row; other columns returned by the queries are
                // not used here.
                foreach (DataRow drMasterRow in masterTable.EntityForLoading.DefaultView.Table.Rows)
                {
                    string tempTblFileTable = TblFileTable;
                    // Blank or whitespace-only values are skipped, but the pieces GetValue returns
                    // are stored without trimming.
                    if (drMasterRow[fieldName].ToString().Trim() != string.Empty)
                    {
                        int indx = 0;

                        // Pieces are read by index from 0 upward until GetValue returns an empty
                        // string, either past the last piece or at an empty piece. For example,
                        // 'Red --Blue' yields 'Red', then 'Blue', and the loop stops at index 2.
                        string columnValue = GetValue(drMasterRow, indx);
                        while (columnValue != string.Empty)
                        {
                            // A new entity and filter are built for every piece, so each lookup
                            // runs with only its own key and value.
                            tblFile = new LookupEntities();
                            tblFile.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];
                            Filter existingTblFileEntriesFilter = new Filter("tblfile", dataDirectoryInfo);
                            existingTblFileEntriesFilter.AddWhereClause(new WhereClauseInfo("tbl_key", "tblfile", MyGeneration.dOOdads.WhereParameter.Operand.EQUAL,
                                MyGeneration.dOOdads.WhereParameter.Conj.AND, tempTblFileTable, ""));
                            existingTblFileEntriesFilter.AddWhereClause(new WhereClauseInfo("tbl_value", "tblfile", MyGeneration.dOOdads.WhereParameter.Operand.EQUAL,
                                MyGeneration.dOOdads.WhereParameter.Conj.AND, columnValue, ""));

                            existingTblFileEntriesFilter.ApplyFilter(tblFile, true, true);
                            tblFile.EntityForLoading.Query.Load();
                            // A row is inserted only when the lookup for this key and value
                            // returned nothing. Note that the lookup compares the key as passed,
                            // while the new row stores it upper-cased.
                            if (tblFile.EntityForLoading.DefaultView.Count == 0)
                            {
                                DataRow drNewRow = tblFile.EntityForLoading.DefaultView.Table.NewRow() as DataRow;

                                drNewRow["tbl_key"] = tempTblFileTable.ToUpper();
                                drNewRow["tbl_value"] = columnValue;
                                drNewRow["Add_by"] = RedSecurity.CurrentUser.UserName;
                                // Add_dte holds today's date with the time part dropped.
                                drNewRow["Add_dte"] = DateTime.Now.Date;
                                tblFile.EntityForLoading.DefaultView.Table.Rows.Add(drNewRow);

                                // Each new row is saved at once, so later lookups in the same run
                                // find entries added earlier.
                                tblFile.EntityForLoading.Save();
                            }
                            indx += 1;
                            columnValue = GetValue(drMasterRow, indx);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Returns piece number subFieldNumber of the row's column value, or an empty string when
        /// there are not that many pieces. When subField is negative the whole value is split;
        /// otherwise the chosen memo sub-field is extracted first.
        /// </summary>
        private string GetValue(DataRow oneRow, int subFieldNumber)
        {
            string entireField = oneRow[fieldName].ToString();
            string columnValue = entireField;

            if (subField > -1)
            {
                // Text without ' ||' is treated as a single memo row; text with it has each row's
                // sub-field gathered separately.
                if (entireField.IndexOf(" ||") == -1)
                {
                    columnValue = FormattedMemoTools.GetSubFieldValue(entireField, subField);
                }
                else
                {
                    columnValue = string.Empty;
                    // Non-empty sub-field values are joined with ' --' and the trailing separator
                    // is removed. For example, rows giving 'Bowl', '' and 'Cup' produce 'Bowl
                    // --Cup'.
                    for (int i = 0; i < FormattedMemoTools.GetNumRows(entireField); i++)
                    {
                        string oneEntireRow = FormattedMemoTools.GetEntireRow(entireField, i);

                        string oneValue = FormattedMemoTools.GetSubFieldValue(oneEntireRow, subField);
                        if (oneValue != string.Empty)
                        {
                            columnValue = columnValue + oneValue + " --";
                        }
                    }
                    if (columnValue.EndsWith(" --"))
                    {
                        columnValue = columnValue.Substring(0, columnValue.Length - 3);
                    }
                }
            }

            // The value is split on the same ' --' separator, so joined memo values come back as
            // separate pieces.
            string[] subFieldValues = SystemFramework.RedString.Split(columnValue, " --");

            if (subFieldValues.Length <= subFieldNumber)
            {
                return "";
            }
            else
            {
                string returnValue = subFieldValues[subFieldNumber];
                // A leading bracketed prefix is dropped up to the first ']', so '[A1]Bowl' becomes
                // 'Bowl'. A piece with '[' but no ']' is returned unchanged.
                if (returnValue.StartsWith("[") && returnValue.IndexOf("]")> -1)
                {
                    returnValue = returnValue.Substring(returnValue.IndexOf("]")+1);
                }
                return returnValue;
            }
        }
        #endregion
    }

}
