/*
 * Binds the generic EntitiesInfo machinery to the AipSamp table, with record_id as key, readable
 * key and tag field. Images are unsupported and saves do not reclassify. The master entity and
 * master view are both AipsampData objects, reached through the typed AipsampEntity property, and
 * GetSampleNo passes through to that entity.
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
	/// Entities that manage AipSamp data.
	/// </summary>
	public class AipsampEntities: EntitiesInfo
	{
        #region Property types
	
        public override string PrimaryKeyColumn 
        {
            get {return "record_id";}
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.AipSamp;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.AipSamp;
            }
        }


        public override string ReadablePrimaryKeyColumn
        {
            get
            {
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


        #endregion

        #region Constructors

        public AipsampEntities()
		{
            TagKeyField = "record_id";
            ReclassifyOnSave = false;
        }

        #endregion

        #region CreateMasterEntity

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new AipsampData();
        }

        #endregion

        #region IGenericCongressionalInterface members

        public AipsampData AipsampEntity
        {
            // The cast throws if MasterEntity was set to anything other than an AipsampData.
            get { return (AipsampData)MasterEntity; }
            set { MasterEntity = value; }
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int, because any other type makes the cast throw.
            AipsampEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new AipsampData();
        }


        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // The cast throws when record_id is DBNull or not a string, and the catch then
                // returns an empty caption.
                return (string)row["record_id"];
            }
            catch
            {
                return "";
            }
        }

        #endregion

        public bool GetSampleNo(int amount)
        {
            // Returns whatever AipsampEntity.GetSampleNo reports for the given amount.
            return AipsampEntity.GetSampleNo(amount);
        }

    }

}
