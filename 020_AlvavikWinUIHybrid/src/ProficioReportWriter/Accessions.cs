/*
 * Builds report table rows for accession object lists. The related value holds object references
 * and the current report row supplies directory names; from these an AccessObjectsList is built
 * and loaded. Its display rows are then either counted or turned into XRTableRows. PopulateTable
 * and GetItemListCount each rebuild the list from scratch, so neither relies on the other having
 * run first. When a field list is given, only named columns that exist in the loaded table become
 * cells; otherwise four fixed cells line up with the four header captions.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class Accessions : IItemListType
    {
        /// <summary>
        /// Scratch list replaced on every PopulateTable or GetItemListCount call; it carries
        /// nothing from one call to the next.
        /// </summary>
        private AccessObjectsList _accessionObjectList;
        #region IItemListType Members

        string IItemListType.UniqueName
        {
            get { return "Accessions"; }
        }

        string IItemListType.BindedColumnName
        {
            get { return "access_nbr"; }
        }

        /// <summary>
        /// Same order as the four cells PopulateTable adds when the field list is empty.
        /// </summary>
        string[] IItemListType.HeaderCellCaptions
        {
            get
            {
                return new string[] { 
                    "Directory", "Table", "Catalog #", "Object"
                };
            }
        }

        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            // An empty field list splits into one empty entry, but the array is only read when
            // fieldList is non-empty.
            string[] columns = fieldList.Split(';');
            _accessionObjectList = new AccessObjectsList(FormProficioReports.dataDirectoryInfo);
            string current_dir_names = "";
            // Any exception while reading dir_names, such as a missing column, is swallowed and
            // leaves the empty string, so the fallback below applies.
            try
            {
                current_dir_names = currentRow["dir_names"].ToString();
            }
            catch { }
            if (current_dir_names == string.Empty)
            {
                current_dir_names = FormProficioReports.dataDirectoryInfo.Name;
            }
            // The row's stored value is split on the " --" separator into the directory names the
            // list loads from.
            _accessionObjectList.DirectoryNames = RedString.Split(current_dir_names, " --");
            // A null related value passes the cast and skips loading, so nothing is added to the
            // table.
            string objects = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(objects))
            {
                _accessionObjectList.GetData(objects);
                // GetData can leave DisplayTable null; in that case no rows are written.
                if (_accessionObjectList.DisplayTable != null)
                {
                    // DefaultView.Table is the table itself, so rows come in table order and any
                    // view sort or filter is ignored.
                    foreach (DataRow objectRow in _accessionObjectList.DisplayTable.DefaultView.Table.Rows)
                    {
                        XRTableRow objectListRow = new XRTableRow();
                        if (fieldList != string.Empty)
                        {
                            foreach (string fieldSource in columns)
                            {
                                string srcColumn = fieldSource.Trim();
                                // A parenthesised suffix is cut off: "cat_nam (Object)" becomes
                                // "cat_nam " here and "cat_nam" after the Trim below.
                                if (srcColumn.IndexOf("(") > -1)
                                {
                                    srcColumn = srcColumn.Substring(0, srcColumn.IndexOf("("));
                                }
                                // Names not found among the loaded columns are skipped, so a row
                                // can get fewer cells than the field list has entries.
                                if (objectRow.Table.Columns[srcColumn.Trim()] != null)
                                {
                                    AddCell(((object)objectRow[srcColumn.Trim()]).ToString(), objectListRow);
                                }
                            }
                        }
                        else
                        {
                            AddCell(((object)objectRow["DirectoryName"]).ToString(), objectListRow);
                            // The module caption is looked up in the report's own data directory,
                            // not in the directory named by the row's DirectoryName.
                            AddCell(ModuleInfoCollection.GetModuleCaption(FormProficioReports.dataDirectoryInfo, ((object)FormProficioReports.dataDirectoryInfo.GetModuleName(objectRow["TableName"].ToString())).ToString()), objectListRow);
                            AddCell(((object)objectRow["ReadableKeySummary"]).ToString(), objectListRow);
                            AddCell(((object)objectRow["cat_nam"]).ToString(), objectListRow);
                        }
                        // The row is appended even when no field-list column matched and it has no
                        // cells.
                        table.Rows.Add(objectListRow);
                    }
                }
            }
        }

        /// <summary>
        /// Repeats PopulateTable's setup, but reads dir_names without a try, so a missing column
        /// throws here. Returns 0 for an empty related value or a null display table.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;
             _accessionObjectList = new AccessObjectsList(FormProficioReports.dataDirectoryInfo);
            // We need to provide the data directory for the object list - since this object list can contain entries from more than one 
            // data directory, we need to deal with that...
            string current_dir_names = currentRow["dir_names"].ToString();
            if (current_dir_names == string.Empty)
            {
                current_dir_names = FormProficioReports.dataDirectoryInfo.Name;
            }
            _accessionObjectList.DirectoryNames = RedString.Split(current_dir_names, " --");

            string objects = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(objects))
            {
                _accessionObjectList.GetData(objects);
                if (_accessionObjectList.DisplayTable != null)
                {
                    count = _accessionObjectList.DisplayTable.DefaultView.Table.Rows.Count;
                }
            }
            return count;
        }
        #endregion

        /// <summary>
        /// Sets only the cell text; no alignment or font is applied here.
        /// </summary>
        private void AddCell(string caption, XRTableRow recordRow)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = caption;
            recordRow.Cells.Add(cell);
        }
    }
}
