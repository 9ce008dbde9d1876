/*
 * Six report helpers, one per kind of related-object list, each turns a single related value from
 * a report row into table rows or into a count. They share one flow. A fresh objects list is built
 * from the static FormProficioReports.dataDirectoryInfo. Its directory names come from the row's
 * dir_names column, or from that data directory's own name when the column is empty. The list then
 * loads data for the related value, and the DataRows of its DisplayTable are either counted or
 * turned into XRTable rows, one cell per shown field. The classes differ only in the list type
 * they use, their name constants, their header captions and whether the default layout has four or
 * eight cells.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;
using Alvavik.BusinessHybrid;
using System;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// Related-object list for exhibits. Both interface methods rebuild the list from scratch, so
    /// no data carries over between calls except the last list kept in the field.
    /// </summary>
    public class Exhibits : IItemListType
    {
        /// <summary>
        /// Overwritten on every PopulateTable and GetItemListCount call and read only within that
        /// same call, so it holds the last list loaded.
        /// </summary>
        ExhibitObjectsList _exhibitObjectsList;
        /// <summary>
        /// Key that tells this list type apart from the others; the six classes here each return a
        /// different string.
        /// </summary>
        string IItemListType.UniqueName
        {
            get { return "Exhibits"; }
        }
        /// <summary>
        /// Column name returned as-is to the caller; it must match the real column name character
        /// for character.
        /// </summary>
        string IItemListType.BindedColumnName
        {
            get { return "exhibt_id"; }
        }
        /// <summary>
        /// A new array is built on every read, so a caller may change it without affecting later
        /// reads. The eight captions line up, in order, with the eight cells the default branch of
        /// PopulateTable adds.
        /// </summary>
        string[] IItemListType.HeaderCellCaptions
        {
            get { return new string[] { "Directory", "Table", "Catalog #", "Exh Status", "Object", "Start Date", "End Date", "Value" }; }
        }
        /// <summary>
        /// Appends one XRTableRow to the table for each row that the exhibit list loads for
        /// currentRelatedValue. fieldList picks the layout: a non-empty value lists the columns to
        /// show, separated by ';', and an empty value uses the fixed eight-column layout. Rows
        /// already in the table are kept.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            // A null fieldList throws here. An empty one splits into a single empty entry, which
            // is never used because the empty case takes the default branch below.
            string[] fieldArray = fieldList.Split(';');
            // A new list on each call, tied to the shared data directory, so earlier calls leave
            // no loaded rows behind.
            _exhibitObjectsList = new ExhibitObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            // A DBNull dir_names turns into an empty string through ToString, so a null value also
            // falls back to the current data directory's name. A dir_names column missing from the
            // row makes the indexer throw instead.
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            // The directory string is handed to RedString.Split with the " --" separator, and the
            // result becomes the list's DirectoryNames.
            _exhibitObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            // A direct cast: null passes through, but any non-string value, DBNull included,
            // throws InvalidCastException.
            string multirelatedInternalValue = (string)currentRelatedValue;

            // A null or empty related value loads nothing and adds no rows, matching the zero that
            // GetItemListCount returns for the same input.
            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                // The three-argument overload also passes true and the raw field list.
                // GetItemListCount uses the one-argument overload instead.
                _exhibitObjectsList.GetData(multirelatedInternalValue, true, fieldList);

                // DataView.Table returns the DataTable behind the view, so this loop walks the
                // table's own row order and ignores any sort or filter set on DefaultView.
                foreach (DataRow row in _exhibitObjectsList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    // fieldList is tested, not fieldArray, because splitting an empty string still
                    // yields one element.
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            // Anything from the first '(' onward is dropped, so an entry like
                            // "cat_nam(Object)" becomes "cat_nam" before the column lookup. The
                            // extra Trim calls below remove any space left before the '('.
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            // Names with no matching column are skipped silently. A row can then
                            // have fewer cells than there are names in fieldList, and its cells no
                            // longer line up with HeaderCellCaptions.
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow, TextAlignment.TopLeft);
                        }
                    }
                    else
                    {
                        // The default layout writes exactly eight cells, in the order of
                        // HeaderCellCaptions: directory, table caption, readable key, status,
                        // object, two dates and value.
                        AddCell(row["DirectoryName"].ToString(), recordRow, TextAlignment.TopLeft);
                        // The row's TableName is mapped to a module name through the data
                        // directory, and ModuleInfoCollection then turns it into a display caption
                        // for the Table column.
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow, TextAlignment.TopLeft);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_fld2"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_nam"].ToString(), recordRow, TextAlignment.TopLeft);
                        // DBNull is not IFormattable, so String.Format falls back to its ToString
                        // and a missing date prints as an empty cell rather than throwing.
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld1"]), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld2"]), recordRow, TextAlignment.TopLeft);
                        // Currency format under the current culture, right-aligned. In en-US,
                        // 1234.5 prints as "$1,234.50". A DBNull value prints as an empty string.
                        AddCell(String.Format("{0:C}", row["MultrelObjectValue"]), recordRow, TextAlignment.TopRight);
                    }
                    // Each data row becomes one table row, added after any rows already in the
                    // table.
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// Returns how many rows the list loads for the related value, using the same directory
        /// setup as PopulateTable, or 0 when the value is null or empty.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _exhibitObjectsList = new ExhibitObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _exhibitObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                // Only the one-argument GetData is called here. PopulateTable uses the overload
                // that also passes true and the field list, so keep both in mind when changing how
                // data is loaded.
                _exhibitObjectsList.GetData(multirelatedInternalValue);
                // Counts every row of the underlying DataTable, so a filter on DefaultView would
                // not lower the count.
                count = _exhibitObjectsList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Builds one cell holding the caption text with the given alignment and adds it to the end
        /// of the row. Cell order in the row is therefore call order.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow, TextAlignment alignment = TextAlignment.TopLeft)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            cell.TextAlignment = alignment;
            recordRow.Cells.Add(cell);
        }
    }
    /// <summary>
    /// Loans-in counterpart of Exhibits with the same load, layout and count flow. Only the list
    /// type, the name constants and the status caption differ.
    /// </summary>
    public class LoansIn : IItemListType
    {
        /// <summary>
        /// Replaced on every interface call, just like the exhibit list field.
        /// </summary>
        LoansInObjectsList _loansInObjectsList;
        string IItemListType.UniqueName
        {
            get { return "Loans In"; }
        }
        string IItemListType.BindedColumnName
        {
            // LoansOut returns this same column name, so the column alone does not tell the two
            // loan lists apart; UniqueName does.
            get { return "loan_id"; }
        }
        string[] IItemListType.HeaderCellCaptions
        {
            // Same eight-column order as the default branch below, with "Loan Status" in place of
            // the exhibit status caption.
            get { return new string[] { "Directory", "Table", "Catalog #", "Loan Status", "Object", "Start Date", "End Date", "Value" }; }
        }
        /// <summary>
        /// Same steps as Exhibits.PopulateTable: a fresh list, directory fallback, load, then one
        /// table row per data row.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            string[] fieldArray = fieldList.Split(';');
           _loansInObjectsList = new LoansInObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _loansInObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                // The field list goes to GetData as well as driving the cell loop below.
                _loansInObjectsList.GetData(multirelatedInternalValue, true, fieldList);

                foreach (DataRow row in _loansInObjectsList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow, TextAlignment.TopLeft);
                        }
                    }
                    else
                    {
                        AddCell(row["DirectoryName"].ToString(), recordRow, TextAlignment.TopLeft);
                        // The Table caption is resolved from the row's TableName through the
                        // shared data directory.
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow, TextAlignment.TopLeft);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_fld2"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_nam"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld1"]), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld2"]), recordRow, TextAlignment.TopLeft);
                        // The value cell is the only one right-aligned, so numbers line up on the
                        // right edge.
                        AddCell(String.Format("{0:C}", row["MultrelObjectValue"]), recordRow, TextAlignment.TopRight);
                    }
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// Returns 0 without loading anything when the related value is null or empty.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _loansInObjectsList = new LoansInObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _loansInObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _loansInObjectsList.GetData(multirelatedInternalValue);
                count = _loansInObjectsList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Appends one aligned text cell. Each class has its own copy of this helper.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow, TextAlignment alignment = TextAlignment.TopLeft)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            cell.TextAlignment = alignment;
            recordRow.Cells.Add(cell);
        }
    }
    /// <summary>
    /// Loans-out list with the same flow and eight-column layout as LoansIn; only the list type and
    /// UniqueName differ.
    /// </summary>
    public class LoansOut : IItemListType
    {
        LoansOutObjectsList _loansOutObjectsList;
        string IItemListType.UniqueName
        {
            get { return "Loans Out"; }
        }
        string IItemListType.BindedColumnName
        {
            // Same column name as LoansIn; see the note there.
            get { return "loan_id"; }
        }
        string[] IItemListType.HeaderCellCaptions
        {
            get { return new string[] { "Directory", "Table", "Catalog #", "Loan Status", "Object", "Start Date", "End Date", "Value" }; }
        }
        /// <summary>
        /// A null fieldList throws at the Split below. An empty one selects the default eight-cell
        /// layout.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            string[] fieldArray = fieldList.Split(';');
            _loansOutObjectsList = new LoansOutObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _loansOutObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _loansOutObjectsList.GetData(multirelatedInternalValue, true, fieldList);

                foreach (DataRow row in _loansOutObjectsList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            // An entry such as "cat_fld2(Status)" is cut at the '(' to "cat_fld2"
                            // before the column lookup.
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow, TextAlignment.TopLeft);
                        }
                    }
                    else
                    {
                        AddCell(row["DirectoryName"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow, TextAlignment.TopLeft);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_fld2"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(row["cat_nam"].ToString(), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld1"]), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:MM/dd/yyyy}", row["dte_fld2"]), recordRow, TextAlignment.TopLeft);
                        AddCell(String.Format("{0:C}", row["MultrelObjectValue"]), recordRow, TextAlignment.TopRight);
                    }
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// Rebuilds the list, so calling this after PopulateTable replaces the list that
        /// PopulateTable loaded.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _loansOutObjectsList = new LoansOutObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _loansOutObjectsList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _loansOutObjectsList.GetData(multirelatedInternalValue);
                count = _loansOutObjectsList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Adds a single cell with the given caption and alignment to the end of the row.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow, TextAlignment alignment = TextAlignment.TopLeft)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            cell.TextAlignment = alignment;
            recordRow.Cells.Add(cell);
        }
    }
    /// <summary>
    /// Restriction list with the same flow but a four-column default layout, and no alignment is
    /// set on its cells.
    /// </summary>
    public class Restrictions : IItemListType
    {
        /// <summary>
        /// Replaced on each interface call; it keeps no data between calls.
        /// </summary>
        RestrictObjectsList _restrictionObjectList;
        string IItemListType.UniqueName
        {
            get { return "Restrictions"; }
        }
        string IItemListType.BindedColumnName
        {
            get { return "res_nbr"; }
        }
        string[] IItemListType.HeaderCellCaptions
        {
            // Four captions, matching the four cells of the default branch. There are no status,
            // date or value columns.
            get { return new string[] { "Directory", "Table", "Catalog #", "Object" }; }
        }
        /// <summary>
        /// Same load and row-building steps as the eight-column lists. Only the default layout and
        /// cell alignment differ.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            string[] fieldArray = fieldList.Split(';');
            _restrictionObjectList = new RestrictObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _restrictionObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _restrictionObjectList.GetData(multirelatedInternalValue, true, fieldList);

                foreach (DataRow row in _restrictionObjectList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            // This AddCell has no alignment parameter, so custom-field cells keep
                            // whatever alignment the cell gets by default.
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow);
                        }
                    }
                    else
                    {
                        // Default layout: directory, table caption, readable key and object name,
                        // in header order. cat_fld2, the dates and the value are not shown.
                        AddCell(row["DirectoryName"].ToString(), recordRow);
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow);
                        AddCell(row["cat_nam"].ToString(), recordRow);
                    }
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// Same count logic as the other lists: 0 for a null or empty related value, otherwise the
        /// underlying table's row count.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _restrictionObjectList = new RestrictObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _restrictionObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _restrictionObjectList.GetData(multirelatedInternalValue);
                count = _restrictionObjectList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Unlike the eight-column classes, never sets TextAlignment on the cell.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            recordRow.Cells.Add(cell);
        }
    }
    /// <summary>
    /// List for the GenA relation, laid out exactly like Restrictions with four default cells and
    /// no alignment.
    /// </summary>
    public class GenA : IItemListType
    {
        GenaObjectsList _genAObjectList;
        string IItemListType.UniqueName
        {
            get { return "GenA"; }
        }
        string IItemListType.BindedColumnName
        {
            // GenB returns the same column name. UniqueName is what separates the two lists.
            get { return "gen_id"; }
        }
        string[] IItemListType.HeaderCellCaptions
        {
            get { return new string[] { "Directory", "Table", "Catalog #", "Object" }; }
        }
        /// <summary>
        /// Builds rows as in Restrictions.PopulateTable. A null or empty related value leaves the
        /// table unchanged.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            string[] fieldArray = fieldList.Split(';');
            _genAObjectList = new GenaObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _genAObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _genAObjectList.GetData(multirelatedInternalValue, true, fieldList);

                foreach (DataRow row in _genAObjectList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow);
                        }
                    }
                    else
                    {
                        AddCell(row["DirectoryName"].ToString(), recordRow);
                        // The module caption for the row's TableName goes in the Table column.
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow);
                        AddCell(row["cat_nam"].ToString(), recordRow);
                    }
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// Rebuilds the list from the row's directories and counts the rows loaded for the related
        /// value.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _genAObjectList = new GenaObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _genAObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _genAObjectList.GetData(multirelatedInternalValue);
                count = _genAObjectList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Appends a text-only cell and leaves its alignment unset.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            recordRow.Cells.Add(cell);
        }
    }
    /// <summary>
    /// List for the GenB relation. It mirrors GenA and differs only in its list type and
    /// UniqueName.
    /// </summary>
    public class GenB : IItemListType
    {
        GenbObjectsList _genBObjectList;
        string IItemListType.UniqueName
        {
            get { return "GenB"; }
        }
        /// <summary>
        /// Same column name as GenA; see the note there.
        /// </summary>
        string IItemListType.BindedColumnName
        {
            get { return "gen_id"; }
        }
        string[] IItemListType.HeaderCellCaptions
        {
            get { return new string[] { "Directory", "Table", "Catalog #", "Object" }; }
        }
        /// <summary>
        /// Same flow as GenA.PopulateTable: a fresh list, directory fallback, load, then one
        /// four-cell or custom row per data row.
        /// </summary>
        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            string[] fieldArray = fieldList.Split(';');
            _genBObjectList = new GenbObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _genBObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _genBObjectList.GetData(multirelatedInternalValue, true, fieldList);

                foreach (DataRow row in _genBObjectList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow recordRow = new XRTableRow();
                    if (fieldList != string.Empty)
                    {
                        foreach (string field in fieldArray)
                        {
                            string fieldName = field.Trim();
                            if (fieldName.IndexOf("(") > -1)
                                fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
                            // Missing columns are skipped, so a misspelled field name only drops
                            // that cell and raises no error.
                            if (row.Table.Columns[fieldName.Trim()] != null)
                                AddCell(row[fieldName.Trim()].ToString(), recordRow);
                        }
                    }
                    else
                    {
                        AddCell(row["DirectoryName"].ToString(), recordRow);
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, FormProficioReports.dataDirectoryInfo.GetModuleName(row["TableName"].ToString()).ToString()), recordRow);
                        AddCell(row["ReadableKeySummary"].ToString(), recordRow);
                        AddCell(row["cat_nam"].ToString(), recordRow);
                    }
                    table.Rows.Add(recordRow);
                }
            }
        }
        /// <summary>
        /// The count comes from the one-argument GetData, as in the other lists.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;

            _genBObjectList = new GenbObjectsList(FormProficioReports.dataDirectoryInfo);
            string dirNames = currentRow["dir_names"].ToString();
            if (dirNames == string.Empty)
                dirNames = FormProficioReports.dataDirectoryInfo.Name;
            _genBObjectList.DirectoryNames = Alvavik.SystemFramework.RedString.Split(dirNames, " --");
            string multirelatedInternalValue = (string)currentRelatedValue;

            if (!string.IsNullOrEmpty(multirelatedInternalValue))
            {
                _genBObjectList.GetData(multirelatedInternalValue);
                count = _genBObjectList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        /// <summary>
        /// Appends a text-only cell to the end of the row.
        /// </summary>
        void AddCell(string caption, XRTableRow recordRow)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            recordRow.Cells.Add(cell);
        }
    }
}
