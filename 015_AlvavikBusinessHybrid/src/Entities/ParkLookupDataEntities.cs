/*
 * Binds EntitiesInfo to the parkxref table for the ParkLookupData module, with ParkLookupData
 * objects serving as both master entity and master view. Rows load by the LookupID column but are
 * shown by tbl_key, and Tbl_id is the tag key field. As an ISubmodule, it reports that directory
 * names cannot be used.
 */
#region Using directives

using System.Data;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Supplementals;

#endregion


namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// Entities that manage ParkLookup data.
	/// </summary>
	public class ParkLookupDataEntities: EntitiesInfo, ISubmodule
    {
        #region ISubmodule Members

        public bool CanUseDirectoryNames
        {
            get { return false; }
        }

        /// <summary>
        /// Returns null rather than an empty array, so callers must check for null.
        /// </summary>
        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            return null;
        }

        #endregion

        #region Property types

        public override string PrimaryKeyColumn
        {
            get { return "LookupID"; }
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.parkxref;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.ParkLookupData;
            }
        }


        /// <summary>
        /// The shown key differs from PrimaryKeyColumn: LookupID is used for loading, while tbl_key
        /// is what users see.
        /// </summary>
        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "tbl_key";
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return false;
            }
        }


        #endregion

        #region Constructors

        public ParkLookupDataEntities()
		{
            // ReclassifyOnSave is not set here, so the base class value stays in effect.
            TagKeyField = "Tbl_id";
        }

        #endregion

        #region CreateMasterEntity

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new ParkLookupData();
        }

        #endregion

        #region IGenericCongressionalInterface members

        public ParkLookupData ParkLookupEntity
        {
            get { return (ParkLookupData)MasterEntity; }
            set { MasterEntity = value; }
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int or the cast throws.
            ParkLookupEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new ParkLookupData();
        }


        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // A DBNull or non-string tbl_key makes the cast throw, and the catch returns an
                // empty caption.
                return (string)row["tbl_key"];
            }
            catch
            {
                return "";
            }
        }
        #endregion
    }

}
