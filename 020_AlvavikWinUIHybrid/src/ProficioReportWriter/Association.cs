/*
 * Expands association ids into report table rows. The related value is parsed into ids and the
 * matching associations are loaded. Each association gets a one-cell heading row, followed by one
 * row per associated record. Each record is looked up in its own data directory by table name and
 * primary key; records whose directory is not found or whose key finds no row are left out.
 * GetItemListCount adds up the raw associated-record counts without those lookups, so it can
 * exceed the record rows PopulateTable writes and never counts the heading rows. Both entity
 * collections are created once per instance and reloaded on each call.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class Association : IItemListType
    {
        /// <summary>
        /// Reloaded through LoadAssociations on each call; its rows are read from
        /// DefaultView.Table.
        /// </summary>
        private AssociationsEntities _associations;
        /// <summary>
        /// Fetches the records linked to one association id at a time.
        /// </summary>
        private AssocRecsEntities _associatedRecords;

        public Association()
        {
            _associations = new AssociationsEntities();
            _associatedRecords = new AssocRecsEntities();
        }
        #region IItemListType Members

        string IItemListType.UniqueName
        {
            get { return "Association"; }
        }

        string IItemListType.BindedColumnName
        {
            get { return "Assoc_id"; }
        }

        string[] IItemListType.HeaderCellCaptions
        {
            get
            {
                // Seven captions matching the seven cells of a default record row; record rows
                // leave the first cell blank because the association name sits in its own heading
                // row.
                return new string[] { "Association", "Directory Caption", "Module Name", "Id", "Name", "Details", "Description" };
            }
        }

        void IItemListType.PopulateTable(XRTable table, object currentRelatedValue, DataRow currentRow, string fieldList)
        {
            // An empty field list splits into one empty entry, which is only read when fieldList
            // is non-empty.
            string[] columns = fieldList.Split(';');           

            string associations = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(associations))
            {      
                int[] associationIds = Alvavik.BusinessHybrid.AssociatedRecords.AssociationTools.ParseAssociationIds(associations);
                _associations.LoadAssociations(associationIds);
                // Rows of the underlying table are walked in table order; any view sort or filter
                // is ignored.
                foreach (DataRow assocRow in _associations.DefaultView.Table.Rows)
                {
                    // The heading row is added before its records, so the table interleaves one
                    // name row per association with its record rows.
                    XRTableRow associationRow = new XRTableRow();
                    XRTableCell associationNameCell = new XRTableCell();                  
                    associationNameCell.Text = assocRow["Association_name"].ToString();                   
                    associationRow.Cells.Add(associationNameCell);
                    table.Rows.Add(associationRow);

                    // The cast requires Assoc_id to be stored as an int.
                    int associationId = (int)assocRow["Assoc_id"];
                    DataTable relatedRecords = _associatedRecords.LoadAssociatedRecords(associationId);

                    foreach (DataRow dr in relatedRecords.Rows)
                    {
                        // Each record names its own directory, so one association can list records
                        // from several directories; a null lookup result skips the record.
                        Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance.GetDataDirectoryInfo((string)dr["Directory_name"]);
                        if (dataDirectoryInfo != null)
                        {
                            string tableName = (string)dr["Table_name"];
                            // The trimmed name is the key for both ConnectionStrings and the
                            // module lookup, so padding in the stored value does not break either.
                            tableName = tableName.Trim();
                            EntitiesInfo entityInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                            entityInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
                            entityInfo.LoadByPrimaryKey(dr["Record_id"]);
                            // When the primary key finds no row there is no current row, and no
                            // table row is written for that record.
                            if (!object.ReferenceEquals(entityInfo.MasterEntity.GetCurrentDataRow(), default(System.Data.DataRow)))
                            {
                                XRTableRow recordRow = new XRTableRow();
                                if (fieldList != string.Empty)
                                {
                                    foreach (string fieldSource in columns)
                                    {
                                        string srcColumn = fieldSource.Trim();
                                        if (srcColumn.IndexOf("(") > -1)
                                        {
                                            srcColumn = srcColumn.Substring(0, srcColumn.IndexOf("("));
                                        }
                                        // With a field list, cells are read from the association
                                        // row, not the associated record, so every record row
                                        // under one association repeats the same values.
                                        if (assocRow.Table.Columns[srcColumn.Trim()] != null)
                                        {
                                            AddCell(((object)assocRow[srcColumn.Trim()]).ToString(), recordRow);
                                        }
                                    }                                  
                                }
                                else
                                {
                                    // The blank first cell keeps the remaining cells under their
                                    // captions; the first caption belongs to the heading row.
                                    AddCell("", recordRow);
                                    AddCell(dataDirectoryInfo.Caption, recordRow);

                                    // The module name and caption come from the record's own data
                                    // directory.
                                    string moduleName = ((object)dataDirectoryInfo.GetModuleName(tableName)).ToString();
                                    string moduleCaption = ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, moduleName);
                                    AddCell(moduleCaption, recordRow);
                                    AddCell(entityInfo.GetCaptionSummary(entityInfo.MasterEntity.GetCurrentDataRow()), recordRow);
                                    AddCell(entityInfo.GetCommonViewName(entityInfo.MasterEntity), recordRow);
                                    AddCell(entityInfo.GetCommonViewDetails(entityInfo.MasterEntity), recordRow);
                                    // The description is read from whichever column
                                    // CommonViewDescriptionColumn names on the master entity.
                                    AddCell(((object)EntitiesInfo.GetColumn(entityInfo.MasterEntity, entityInfo.CommonViewDescriptionColumn)).ToString(), recordRow);
                                }                                
                                table.Rows.Add(recordRow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts associated records per association and sums them. For example, two associations
        /// with three and two records give 5, whatever the later directory and key lookups would
        /// drop.
        /// </summary>
        int IItemListType.GetItemListCount(object currentRelatedValue, DataRow currentRow)
        {
            int count = 0;
            string associations = (string)currentRelatedValue;
            if (!string.IsNullOrEmpty(associations))
            {     
                int[] associationIds = Alvavik.BusinessHybrid.AssociatedRecords.AssociationTools.ParseAssociationIds(associations);
                _associations.LoadAssociations(associationIds);
                foreach (DataRow assocRow in _associations.DefaultView.Table.Rows)
                {
                    int associationId = (int)assocRow["Assoc_id"];
                    DataTable relatedRecords = _associatedRecords.LoadAssociatedRecords(associationId);
                    count += relatedRecords.Rows.Count;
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
