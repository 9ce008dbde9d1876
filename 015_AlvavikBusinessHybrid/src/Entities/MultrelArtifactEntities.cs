/*
 * Configures the entity wrapper for the MultrelArtifact table. Here record_id is both the key and
 * its readable form, records are not reclassified on save, and records are marked incompatible
 * across categories and collection styles. The master entity is created as a
 * SupplementalDataArtifact for the Artifact table.
 */
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Supplementals;


namespace Alvavik.BusinessHybrid.Entities
{
    public class MultrelArtifactEntities : EntitiesInfo
    {
        public MultrelArtifactEntities()
        {
            ReclassifyOnSave = false;
        }
        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.MultrelArtifact;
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
                return new string[1] { "record_id" };
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataArtifact(EntityTableNames.Artifact);
        }

        /// <summary>
        /// Casts the master entity to Multrel_QR and the key to a boxed int before loading. Either
        /// cast fails with InvalidCastException if the object is of another type.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
			((Multrel_QR)MasterEntity).LoadByPrimaryKey((int) primaryKey);
        }

        /// <summary>
        /// ToString turns any record_id value into caption text, and DBNull gives an empty string.
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            return row["record_id"].ToString();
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
		
		/// <summary>
		/// Returns true for every input without reading its arguments.
		/// </summary>
		public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
		{
			return true;
		}

	}
}
