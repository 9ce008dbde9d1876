/*
 * Builds report table rows from a DeacObjectsList scoped to the directory names stored on the
 * current report row. PopulateTable passes the field list through to GetData. It writes one
 * XRTableRow per display row, either from the named columns or as seven fixed cells that line up
 * with the seven header captions. In the fixed layout the value cell is formatted as currency and
 * right-aligned. GetItemListCount rebuilds the list with the one-argument GetData and returns its
 * row count. The list field is replaced on every call and holds nothing between them.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class Deaccessions : IItemListType
    {
        /// <summary>
        /// Scratch list replaced on every PopulateTable or GetItemListCount call.
        /// </summary>
        private DeacObjectsList _deaccessionObjectList;
        #region IItemListType Members

        string IItemListType.UniqueName
        {
            get { return "Deaccessions"; }
        }

        string IItemListType.BindedColumnName
        {
            get { return "deac_nbr"; }
        }

        string[] IItemListType.HeaderCellCaptions
        {
            get
            {
                // Same order as the seven cells written when the field list is empty.
                return new string[] { 
                    "Directory", "Table", "Catalog #", "Deac Status", "Object", "Deac Date", "Value"
                };
            }
        }

        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            // An empty field list splits into one empty entry, which is only read when fieldList
            // is non-empty.
            string[] columns = fieldList.Split(';');        

            _deaccessionObjectList = new DeacObjectsList(FormProficioReports.dataDirectoryInfo);
            // Read without a guard, so a row lacking a dir_names column throws. An empty value
            // falls back to the report's own directory name.
            string current_dir_names = currentRow["dir_names"].ToString();
            if (current_dir_names == string.Empty)
            {
                current_dir_names = FormProficioReports.dataDirectoryInfo.Name;
            }
            _deaccessionObjectList.DirectoryNames = RedString.Split(current_dir_names, " --");

            string deaccessions = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(deaccessions))
            {
                // This overload also receives the field list; GetItemListCount uses the
                // one-argument overload instead.
                _deaccessionObjectList.GetData(deaccessions, true, fieldList);
                // DefaultView.Table is the table itself, so rows come in table order regardless of
                // any view sort or filter.
                foreach (DataRow objectRow in _deaccessionObjectList.DisplayTable.DefaultView.Table.Rows)
                {
                    XRTableRow objectListRow = new XRTableRow();

                    if (fieldList != string.Empty)
                    {
                        foreach (string fieldSource in columns)
                        {
                            string srcColumn = fieldSource.Trim();
                            // "cat_nam (Object)" is cut at the parenthesis to "cat_nam ", then
                            // trimmed to "cat_nam" below.
                            if (srcColumn.IndexOf("(") > -1)
                            {
                                srcColumn = srcColumn.Substring(0, srcColumn.IndexOf("("));
                            }
                            // Names missing from the loaded columns are skipped, so a row can have
                            // fewer cells than field-list entries.
                            if (objectRow.Table.Columns[srcColumn.Trim()] != null)
                            {
                                AddCell(((object)objectRow[srcColumn.Trim()]).ToString(), objectListRow, TextAlignment.TopLeft);
                            }
                        }
                    }
                    else
                    {
                        AddCell(((object)objectRow["DirectoryName"]).ToString(), objectListRow, TextAlignment.TopLeft);
                        // The module caption is looked up in the report's own data directory, not
                        // the row's DirectoryName.
                        AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, ((object)FormProficioReports.dataDirectoryInfo.GetModuleName(objectRow["TableName"].ToString())).ToString()), objectListRow, TextAlignment.TopLeft);
                        AddCell(((object)objectRow["ReadableKeySummary"]).ToString(), objectListRow, TextAlignment.TopLeft);
                        AddCell(((object)objectRow["cat_fld2"]).ToString(), objectListRow, TextAlignment.TopLeft);
                        AddCell(((object)objectRow["cat_nam"]).ToString(), objectListRow, TextAlignment.TopLeft);
                        // Month/day/year pattern. A DBNull value is not formattable and prints as
                        // an empty cell.
                        AddCell(string.Format("{0:MM/dd/yyyy}", objectRow["dte_fld1"]), objectListRow, TextAlignment.TopLeft);
                        // Currency uses the current culture, e.g. 1234.5 prints as "$1,234.50"
                        // under en-US; DBNull prints as an empty cell.
                        AddCell(string.Format("{0:C}", objectRow["MultrelObjectValue"]), objectListRow, TextAlignment.TopRight);
                    }

                    
                    // Appended even when no field-list column matched and the row has no cells.
                    table.Rows.Add(objectListRow);
                }
            }
        }

        /// <summary>
        /// Returns 0 for a null or empty related value; otherwise the display table's row count
        /// after the one-argument load.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;
            _deaccessionObjectList = new DeacObjectsList(FormProficioReports.dataDirectoryInfo);
            // We need to provide the data directory for the object list - since this object list can contain entries from more than one 
            // data directory, we need to deal with that...
            string current_dir_names = currentRow["dir_names"].ToString();
            if (current_dir_names == string.Empty)
            {
                current_dir_names = FormProficioReports.dataDirectoryInfo.Name;
            }
            _deaccessionObjectList.DirectoryNames = RedString.Split(current_dir_names, " --");

            string objects = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(objects))
            {
                _deaccessionObjectList.GetData(objects);
                count = _deaccessionObjectList.DisplayTable.DefaultView.Table.Rows.Count;
            }
            return count;
        }
        #endregion

        /// <summary>
        /// Alignment defaults to TopLeft; only the currency cell passes TopRight.
        /// </summary>
        private void AddCell(string caption, XRTableRow recordRow, TextAlignment alignment = TextAlignment.TopLeft)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            cell.TextAlignment = alignment;
            recordRow.Cells.Add(cell);
        }
    }
}
