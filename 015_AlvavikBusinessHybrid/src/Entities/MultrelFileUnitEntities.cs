/*
 * Describes the Multrel file-unit table to the shared entity framework: fixed key and module
 * settings, a master entity created as a SupplementalDataFileUnit over the FileUnit table, loading
 * by key, and a caption built from record_id. Reclassification is turned off in the constructor,
 * and the reclassify hook reports success without doing any work.
 */
using System.Data;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class MultrelFileUnitEntities : EntitiesInfo
    {
        #region Abstract overrides

        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.MultrelFileUnit; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.Multrel; } }

        public override string PrimaryKeyColumn
        { get { return "record_id"; } }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get 
            {
                // Single-element array, so callers that expect composite readable keys get
                // record_id alone.
                string[] keys = new string[1];
                keys[0] = "record_id";
                return keys; 
            }
        }

        public override string ReadablePrimaryKeyColumn
        { get { return "record_id"; } }

        public override bool CompatibleAcrossCategories
        { get { return false; } }

        public override bool CompatibleAcrossCollectionStyles
        { get { return false; } }

        public MultrelFileUnitEntities()
            : base()
        {
            // Off for this entity, so save paths that test ReclassifyOnSave, as
            // SeriesEntities.Save does, skip reclassification.
            ReclassifyOnSave = false;
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataFileUnit(EntityTableNames.FileUnit);
        }


        /// <summary>
        /// primaryKey must be a boxed int, or the unboxing cast throws; the master entity is viewed
        /// as Multrel_QR through an object cast, so that type is checked only at run time.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            ((Multrel_QR)(object)MasterEntity).LoadByPrimaryKey((int)primaryKey);
        }


        public override string GetCaptionSummary(DataRow row)
        {
            // The raw record_id is the caption, e.g. 42 gives "42"; a DBNull value gives an empty
            // string.
            return row["record_id"].ToString();
        }

        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo,
                                              int[] reckeys,
                                              bool reclassifySupplementals)
        {
            // Returns true for any arguments without reclassifying anything.
            return true;
        }

        #endregion
    }
}
