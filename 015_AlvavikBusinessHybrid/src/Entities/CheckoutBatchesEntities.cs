/*
 * Describes the checkout batches table to the shared entity framework. It uses record_id as both
 * primary and readable key and creates CheckoutBatchesData as master entity and view. It reports
 * MARC support and turns off images, supplementals and reclassify-on-save. CheckoutBatchesEntity
 * casts the base MasterEntity to the typed data class for key loads.
 */
using System.Data;
using Alvavik.SystemFramework;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Windows.Forms;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class CheckoutBatchesEntities : EntitiesInfo
    {
        public override bool SupportsMARC
        {
            get
            {
                return true;
            }
        }

        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return false;
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.CheckoutBatches;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.CheckoutBatches;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                // The readable key is the same column as the primary key, so there is no separate
                // human-facing code.
                return "record_id";
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return false;
            }
        }

        public Alvavik.BusinessHybrid.CheckoutBatchesData CheckoutBatchesEntity
        {
            get
            {
                return (CheckoutBatchesData)MasterEntity;
            }
            set
            {
                MasterEntity = value;
            }
        }

        public CheckoutBatchesEntities() :
            base()
        {
            TagKeyField = "record_id";
            // Unlike the artist entity, batches turn off reclassification after saving.
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new CheckoutBatchesData();
        }

        protected override BusinessEntity CreateMasterView()
        {
            return new
            CheckoutBatchesData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // Needs a boxed int key, because any other type throws on unboxing.
            this.CheckoutBatchesEntity.LoadByPrimaryKey((int)primaryKey);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // Any cast or column failure gives an empty caption instead of an exception.
                return (string)row["record_id"];
            }
            catch
            {
                return "";
            }
        }

    }
}
