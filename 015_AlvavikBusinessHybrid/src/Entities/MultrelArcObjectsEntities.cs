/*
 * Binds EntitiesInfo to the MultrelArcObjects module, keyed by record_id, with reclassification
 * off on save and no compatibility across categories or collection styles. The master entity is a
 * SupplementalDataArcObjects built for the Arcobjects table. LoadByPrimaryKey treats that same
 * object as a Multrel_QR.
 */
using System.Data;
using System.Data.SqlClient;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// Entities that manage Multrel_QR data.
	/// </summary>
	public class MultrelArcObjectsEntities: EntitiesInfo
	{
        public MultrelArcObjectsEntities()
        {
            // Turns off reclassification when records are saved.
            ReclassifyOnSave = false;
        }

        #region Property types

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.MultrelArcObjects;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.MultrelArcObjects;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return new string[] { "record_id" };
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }
        #endregion

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataArcObjects(EntityTableNames.Arcobjects);
        }
        #region IGenericInterface members

        /// <summary>
        /// Casts MasterEntity to Multrel_QR, so the object from CreateMasterEntity must be of that
        /// type or the cast throws. primaryKey must be a boxed int.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            ((Multrel_QR)MasterEntity).LoadByPrimaryKey((int)primaryKey);
        }


        public override string GetCaptionSummary(DataRow row)
        {
            // ToString turns a DBNull record_id into an empty caption instead of throwing.
            return row["record_id"].ToString();
        }
        #endregion

        #region CompatibleWith...

        public override bool CompatibleAcrossCategories
        {
            get { return false; }
        }

        public override bool CompatibleAcrossCollectionStyles
        {
            get { return false; }
        }

        #endregion

        #region IGenericNamingInterface members

        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
        {
            // Returns true without reclassifying anything.
            return true;
        }
        #endregion
    }

}
