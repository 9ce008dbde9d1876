using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Summary description for DefaultValuesEntities.
    /// </summary>
    public class DefaultValuesEntities : EntitiesInfo
    {
        #region virtual overrides

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.DefaultValues; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.DefaultValues; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "Id"; }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return new string[] { "MasterTableName", 
                    "Name", 
                    "Creator",
                    "ViewScope"};
            }
        }

        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Returns the four readable key values in the same order as
                // ReadablePrimaryKeyColumnArray, but only when a row is loaded. With no entity or
                // no rows it returns null.
                if (MasterEntity != null && MasterEntity.RowCount > 0)
                {
                    return new object[] {DefaultValues.s_MasterTableName, 
                                            DefaultValues.s_Name, 
                                            DefaultValues.s_Creator,
                                            DefaultValues.s_ViewScope};
                }
                return null;
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "Name"; }
        }

        #endregion virtual overrides

        #region data entity access

        public DefaultValues DefaultValues
        {
            get { return (DefaultValues)MasterEntity; }
            set { MasterEntity = value; }
        }

        #endregion data entity access

        public DefaultValuesEntities()
        {
            TagKeyField = "Id";
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new DefaultValues();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            DefaultValues.LoadByPrimaryKey((int)primaryKey);
        }

        #region supports data change detail tracking

        public override string GetCaptionSummary(DataRow row)
        {
            // NOTE: must stay in sync with class DefaultValuesEntities which
            // uses same format where it is selecting values to put into columns
            // of the same name (see csUploadData.DefaultValuesEntities.InitializeData)
            //
            return row["MasterTableName"].ToString() + " - " + 
                row["Name"].ToString();
        }

        #endregion supports data change tracking

        #region data entity factory methods

        public override void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory,
            DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue, ref string originalImageKey,
            ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey,
            EEditOptions editOption, bool forTransfer, bool copyImages,
            ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, 
            MediaData originalMediaData)
        {
            // Details are copied only when the master copy succeeds. destinationPrimaryKeyValue
            // comes back through ref from CopyMasterEntity, and it is the key that the copied
            // details are linked to.
            if (CopyMasterEntity(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, 
                ref originalImageKey, ref destinationData, ref destinationPrimaryKeyValue, ref
                destinationImageKey, editOption, forTransfer))
            {
                CopyDefaultValueDetailsData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, 
                    destinationPrimaryKeyValue, editOption);
            }
        }
        
        private bool CopyDefaultValueDetailsData(DataDirectoryInfo sourceDirectory, 
            DataDirectoryInfo destinationDirectory,
            int originalPrimaryKeyValue, int destinationPrimaryKeyValue, EEditOptions editOption)
        {
            // Source details are read through the source directory's connection, using the source
            // master key.
            DefaultValueDetails sourceDefaultValueDetails = 
                new DefaultValueDetails();
            sourceDefaultValueDetails.ConnectionString =
                sourceDirectory.ConnectionStrings[sourceDefaultValueDetails.MappingName];
            sourceDefaultValueDetails.GetByDefaultValuesId(originalPrimaryKeyValue);

            DefaultValueDetails destinationDefaultValueDetails =
                new DefaultValueDetails();
            destinationDefaultValueDetails.ConnectionString =
                destinationDirectory.ConnectionStrings[destinationDefaultValueDetails.MappingName];
            
            // On Replace, the destination record's existing details are loaded and deleted, so the
            // copy replaces them rather than adding to them. Neither path leaves a live row in the
            // destination before copying.
            if (editOption == EEditOptions.Replace)
            {
                // if editing an entry, and replacing it, then the destination entries must be read and deleted
                destinationDefaultValueDetails.GetByDefaultValuesId(destinationPrimaryKeyValue);
                // With a primary key on Id, LoadDataRow updates a row whose Id matches instead of
                // adding a new row.
                destinationDefaultValueDetails.DefaultView.Table.PrimaryKey =   
                    new DataColumn[] { destinationDefaultValueDetails.DefaultView.Table.Columns[(
                    "Id")] };
                if (destinationDefaultValueDetails.RowCount > 0)
                {
                    destinationDefaultValueDetails.DeleteAll();
                }
            }
            else
            {
                // otherwise, make sure that the new default value has an empty
                // set of destination entries to go with it
                destinationDefaultValueDetails.AddNew();
                destinationDefaultValueDetails.MarkAsDeleted();
                destinationDefaultValueDetails.DefaultView.Table.PrimaryKey =
                    new DataColumn[] { destinationDefaultValueDetails.DefaultView.Table.Columns[(
                    "Id")] };
            }

                                
            // finally, copy data from source to destination
            if (sourceDefaultValueDetails.RowCount > 0)
            {
                // PROBLEM ACTUALLY CAUSED BY dOOdads version 2.2 in that there is a 
                // problem trying to use LoadDataRow to populate a column other
                // than the primary key column. Workaround is to eventually
                // populate primary key first, then walk directly through
                // each row of the original, and update the new row with the
                // copied values.
                int savedPrimaryKeyValue = -1; // technically this value is never used, we are
                // just not telling it to persist the value, but we need to pass
                // in something here
                destinationDefaultValueDetails.DefaultView.Table.BeginLoadData();
                do
                {
                    // Passing false keeps the loaded rows in the Added state, so Save inserts them
                    // instead of treating them as already stored.
                    DataRow newRow = destinationDefaultValueDetails.DefaultView.Table.LoadDataRow(
                        sourceDefaultValueDetails.CreateDataLoadObject(
                        destinationDefaultValueDetails.DefaultView.Table,
                        "Id", 
                        -1, ref savedPrimaryKeyValue), false);
                    // Each copied row is relinked to the destination master record instead of
                    // keeping the source master key.
                    newRow["DefaultValuesId"] = 
                        destinationPrimaryKeyValue;
                } while (sourceDefaultValueDetails.MoveNext());         
                destinationDefaultValueDetails.DefaultView.Table.EndLoadData();
            }

            // Save runs even when the source has no details, so deletions made for Replace are
            // still committed.
            destinationDefaultValueDetails.Save();
            // The result is always true. A failure shows up only as an exception.
            return true;
        }
        #endregion data entity factory methods
    }
}
