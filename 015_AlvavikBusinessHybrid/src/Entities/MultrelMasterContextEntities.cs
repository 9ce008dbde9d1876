/*
 * Wraps the master-context supplemental table as an entity that is keyed and captioned by
 * record_id. Reclassification on save is switched off, ActuallyReclassifyWords2 reports success
 * without doing any work, and the entity is not compatible across categories or collection styles.
 */
using System.Data;
using Alvavik.BusinessHybrid.Supplementals;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class MultrelMasterContextEntities : EntitiesInfo
    {
        public MultrelMasterContextEntities()
        {
            ReclassifyOnSave = false; // because of the group trigger
        }

        #region BusinessEntity Overrides

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.MultrelMasterContext;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.MultrelContext;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return @"record_id";
            }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return new string[] {"record_id"};
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return @"record_id"; }
        }

        #endregion

        #region EntitiesInfo Overrides

        /// <summary>
        /// The master entity is a SupplementalDataMasterContext bound to the Mstrcxt table name.
        /// </summary>
        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataMasterContext(EntityTableNames.Mstrcxt);
        }

        /// <summary>
        /// The master entity is cast to Multrel_QR before loading; a non-int key or an entity of
        /// another type makes a cast throw.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            ((Multrel_QR)MasterEntity).LoadByPrimaryKey((int)primaryKey);
        }

        /// <summary>
        /// The caption is the record_id text alone; a DBNull value gives an empty string.
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            return row[@"record_id"].ToString();
        }

        public override bool CompatibleAcrossCategories
        {
            get
            {
                return false;
            }
        }

        public override bool CompatibleAcrossCollectionStyles
        {
            get
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Returns true for any input, so no word reclassification runs for these records.
        /// </summary>
        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
        {
            return true;
        }
    }
}
