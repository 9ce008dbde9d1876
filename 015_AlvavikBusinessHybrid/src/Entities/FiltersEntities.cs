/*
 * Describes the Filters entity to its EntitiesInfo base: its master data object, key and
 * readable-key columns, caption text, and how to copy a filter between data directories.
 * CopyEntitiesInfo first copies the master row through CopyMasterEntity. Only if that succeeds
 * does it copy the filter's FilterDetails and FilterColumns rows, repointing each at the
 * destination key CopyMasterEntity set by reference. Both child copies load the source rows,
 * prepare the destination table, load the rows in, set FilterId and save.
 */
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Imaging;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.AuditTrail;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Alvavik.BusinessHybrid.Entities
{
    public class FiltersEntities : EntitiesInfo
    {
        #region Constructors

        public FiltersEntities()
        {
            this.TagKeyField = "Id";
            this.ReclassifyOnSave = false;
        }

        #endregion Constructors

        #region Protected Methods

        #region CreateMasterEntity()

        protected override BusinessEntity CreateMasterEntity()
        {
            return new FiltersData();
        }

        #endregion CreateMasterEntity()

        #endregion Protected Methods

        #region Public Methods

        #region LoadByPrimaryKey(object primaryKey)

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int; any other type throws on the cast.
            this.Filters.LoadByPrimaryKey((int)primaryKey);
        }

        #endregion LoadByPrimaryKey(object primaryKey)

        #region GetCaptionSummary(DataRow row)

        public override string GetCaptionSummary(DataRow row)
        {
            // TableName 'Biblio' with FilterName 'Recent' gives 'Biblio - Recent'.
            return (row["TableName"].ToString() +
                    " - " +
                    row["FilterName"].ToString());
        }

        #endregion GetCaptionSummary(DataRow row)

        #region CopyEntitiesInfo

        /// <summary>
        /// Children are copied only after CopyMasterEntity returns true, because they need the
        /// destinationPrimaryKeyValue it sets. Details are copied before columns, and neither child
        /// copy's result is checked.
        /// </summary>
        public override void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory,
                                              DataDirectoryInfo destinationDirectory,
                                              int originalPrimaryKeyValue,
                                              ref string originalImageKey,
                                              ref BusinessEntity destinationData,
                                              ref int destinationPrimaryKeyValue,
                                              ref string destinationImageKey,
                                              EEditOptions editOption,
                                              bool forTransfer,
                                              bool copyImages,
                                              ImagingData originalImagingData,
                                              string sourceFullImageFolderPath,
                                              bool reclassify,
                                              MediaData originalMediaData)
        {
            // copy primary
            if (this.CopyMasterEntity(sourceDirectory,
                                      destinationDirectory,
                                      originalPrimaryKeyValue,
                                      ref originalImageKey,
                                      ref destinationData,
                                      ref destinationPrimaryKeyValue,
                                      ref destinationImageKey,
                                      editOption,
                                      forTransfer))
            {
                // copy filter detail
                this.CopyFilterDetailsData(sourceDirectory,
                                           destinationDirectory,
                                           originalPrimaryKeyValue,
                                           destinationPrimaryKeyValue,
                                           editOption);

                // copy filter column
                this.CopyFilterColumnsData(sourceDirectory,
                                           destinationDirectory,
                                           originalPrimaryKeyValue,
                                           destinationPrimaryKeyValue,
                                           editOption);
            }
        }

        #region CopyFilterDetailsData

        /// <summary>
        /// Copies the source filter's FilterDetails rows under the destination filter. Each side
        /// uses its own directory's connection string for the FilterDetails mapping name.
        /// </summary>
        private bool CopyFilterDetailsData(DataDirectoryInfo sourceDirectory,
                                           DataDirectoryInfo destinationDirectory,
                                           int originalPrimaryKeyValue,
                                           int destinationPrimaryKeyValue,
                                           EEditOptions editOption)
        {
            FilterDetails originalData = new FilterDetails();
            originalData.ConnectionString = sourceDirectory.ConnectionStrings[originalData.MappingName];
            originalData.GetByFilterId(originalPrimaryKeyValue);

            FilterDetails destinationData = new FilterDetails();
            destinationData.ConnectionString = destinationDirectory.ConnectionStrings[destinationData.MappingName];
            // With Fill, the destination's existing children are loaded and deleted so that the
            // copies replace them.
            if (editOption == EEditOptions.Fill)
            {
                destinationData.GetByFilterId(destinationPrimaryKeyValue);
                // LoadDataRow below matches incoming rows against this primary key on Id.
                destinationData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationData.DefaultView.Table.Columns["Id"] };

                // delete any existing children
                if (destinationData.RowCount > 0)
                {
                    destinationData.DeleteAll();
                }
            }
            else
            {
                // Without a load, an added row that is then marked deleted gives the object a
                // table with its columns. The primary key can then be set without querying the
                // destination.
                destinationData.AddNew();
                destinationData.MarkAsDeleted();
                destinationData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationData.DefaultView.Table.Columns["Id"] };
            }

            if (originalData.RowCount > 0)
            {
                int loadObjectRowNumber = -1;

                // BeginLoadData suspends notifications, index maintenance and constraint checks
                // until EndLoadData.
                destinationData.DefaultView.Table.BeginLoadData();
                do
                {
                    // With acceptChanges false, a row whose key matches no existing row stays
                    // Added, so Save inserts it.
                    DataRow row = destinationData.DefaultView.Table.LoadDataRow(originalData.CreateDataLoadObject(destinationData.DefaultView.Table,
                                                                             "Id",
                                                                             -1,
                                                                             ref loadObjectRowNumber),
                                              false);
                    // Each copied row is repointed from the source filter to the destination
                    // filter key.
                    row["FilterId"] = destinationPrimaryKeyValue;
                } while (originalData.MoveNext());
                destinationData.DefaultView.Table.EndLoadData();
            }
            // Save runs even when the source has no rows, so under Fill the deleted destination
            // children are still removed. A source filter with no details therefore leaves the
            // destination with none.
            destinationData.Save();

            return true;
        }

        #endregion CopyFilterDetailsData

        #region CopyFilterColumnsData

        /// <summary>
        /// Same steps as CopyFilterDetailsData, but for FilterColumns, keyed on ColumnId and loaded
        /// with LoadByFilterId.
        /// </summary>
        private bool CopyFilterColumnsData(DataDirectoryInfo sourceDirectory,
                                           DataDirectoryInfo destinationDirectory,
                                           int originalPrimaryKeyValue,
                                           int destinationPrimaryKeyValue,
                                           EEditOptions editOption)
        {
            FilterColumns originalData = new FilterColumns();
            originalData.ConnectionString = sourceDirectory.ConnectionStrings[originalData.MappingName];
            originalData.LoadByFilterId(originalPrimaryKeyValue);

            FilterColumns destinationData = new FilterColumns();
            destinationData.ConnectionString = destinationDirectory.ConnectionStrings[destinationData.MappingName];
            if (editOption == EEditOptions.Fill)
            {
                destinationData.LoadByFilterId(destinationPrimaryKeyValue);
                destinationData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationData.DefaultView.Table.Columns["ColumnId"] };

                // delete any existing children
                if (destinationData.RowCount > 0)
                {
                    destinationData.DeleteAll();
                }
            }
            else
            {
                destinationData.AddNew();
                destinationData.MarkAsDeleted();
                destinationData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationData.DefaultView.Table.Columns["ColumnId"] };
            }

            if (originalData.RowCount > 0)
            {
                int loadObjectRowNumber = -1;

                destinationData.DefaultView.Table.BeginLoadData();
                do
                {
                    DataRow row = destinationData.DefaultView.Table.LoadDataRow(originalData.CreateDataLoadObject(destinationData.DefaultView.Table,
                                                                             "ColumnId",
                                                                             -1,
                                                                             ref loadObjectRowNumber),
                                              false);
                    row["FilterId"] = destinationPrimaryKeyValue;
                } while (originalData.MoveNext());
                destinationData.DefaultView.Table.EndLoadData();
            }
            destinationData.Save();

            return true;
        }

        #endregion CopyFilterColumnsData
        #endregion CopyEntitiesInfo
        #endregion Public Methods

        #region Properties

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Filters; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Filters; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "Id"; }
        }

        /// <summary>
        /// Returns the DataColumn name of the row primary key
        /// </summary>
        public override string[] ReadablePrimaryKeyColumnArray
        {
            // Four names, in the same order as the values ReadablePrimaryKeyArray returns.
            get { return new string[] { "TableName", "FilterName", "Creator", "ViewScope" }; }
        }

        /// <summary>
        /// Returns the string value of the row primary key
        /// </summary>
        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Null when there is no master entity or it holds no rows; otherwise the current
                // row's four values.
                if (this.MasterEntity != null &&
                    this.MasterEntity.RowCount > 0)
                {
                    return new object[] { Filters.s_TableName, Filters.s_FilterName, Filters.s_Creator, Filters.s_ViewScope };
                }
                else
                {
                    return null;
                }
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            // When SaveAuditTrailDelete is given a FiltersEntities and must query the table, this
            // column and Id are the two it loads.
            get { return "FilterName"; }
        }

        public FiltersData Filters
        {
            // The cast relies on MasterEntity being the FiltersData that CreateMasterEntity
            // creates.
            get { return (FiltersData)this.MasterEntity; }
            set { this.MasterEntity = value; }
        }
        #endregion Properties
    }
}
