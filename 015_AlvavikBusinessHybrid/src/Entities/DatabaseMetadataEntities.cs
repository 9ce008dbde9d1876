/*
 * Describes the DatabaseMetadata table to the shared EntitiesInfo framework. It names its table
 * and module, uses id as the key and Name as the readable column, and supplies DatabaseMetadata
 * objects as both master entity and master view.
 */
using System.Data;

namespace Alvavik.BusinessHybrid.Entities
{
    public class DatabaseMetadataEntities : EntitiesInfo
    {
        #region Properties

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.DatabaseMetadata; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Reclassify; }
        }

        public DatabaseMetadataEntities()
        {
            this.TagKeyField = "id";
        }
        
        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new DatabaseMetadata();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // Unboxes primaryKey as int, so it must be a boxed int; a boxed long, short or string
            // throws InvalidCastException before any load.
            this.DatabaseMetadataEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new DatabaseMetadata();
        }
        
        public override string PrimaryKeyColumn
        {
            get { return "id"; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "Name"; }
        }

        public DatabaseMetadata DatabaseMetadataEntity
        {
            // The cast throws InvalidCastException if MasterEntity holds an object of any other
            // type.
            get { return (DatabaseMetadata)this.MasterEntity; }
            set { this.MasterEntity = value; }
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // Any failure here is caught and replaced by the fixed text below, for example a
                // missing Name column or a DBNull value that cannot be cast to string.
                return (string)row["Name"];
            }
            catch 
            {
                return "Error Getting Summary";
            }
        }

        #endregion
    }
}
