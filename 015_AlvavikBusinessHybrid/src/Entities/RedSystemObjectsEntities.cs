/*
 * Binds the RedSystemObjects table and module to the shared entity framework, keyed by an integer
 * id column. A typed RedSystemObjects property wraps MasterEntity, and LoadByPrimaryKey uses it to
 * load one row; captions are always empty.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid.Sweep;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class RedSystemObjectsEntities : EntitiesInfo
    {
        #region Abstract overrides

        public override EntityTableNames EntityTableName
        { get { return EntityTableNames.RedSystemObjects; } }

        public override ModuleNames ModuleName
        { get { return ModuleNames.RedSystemObjects; } }

        public override string PrimaryKeyColumn
        { get { return "id"; } }

        public override string ReadablePrimaryKeyColumn
        { get { return "id"; } }

        /// <summary>
        /// Type-specific access to the MasterEntity.
        /// </summary>
        public RedSystemObjects RedSystemObjects
        {
            // This is a direct cast, so it throws InvalidCastException if MasterEntity holds any
            // other entity type.
            get { return (RedSystemObjects)MasterEntity; }
            set { MasterEntity = value; }
        }

        public RedSystemObjectsEntities()
            : base()
        {
            // Tags are keyed on the same id column as the primary key.
            TagKeyField = "id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new RedSystemObjects();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int, or the unboxing cast throws.
            this.RedSystemObjects.LoadByPrimaryKey((int)primaryKey);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            return "";
        }

        #endregion
    }
}
