/*
 * Describes one record type for the generic entity layer: its table and module names, "Id" as the
 * numeric key and a three-column readable key. The readable key is read from the loaded master
 * entity. LoadByPrimaryKey and ReadablePrimaryKeyArray both cast that entity to
 * SupplementalMetadata, which CreateMasterEntity returns.
 */
using dOOdads = MyGeneration.dOOdads;
using system = System;
using System.Data;
using sys = Alvavik.SystemFramework;
using db = MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid.Entities
{
    public class SupplementalMetadataEntities : EntitiesInfo
    {
        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.LibTyp; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.LibTyp; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "Id"; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "type_name"; }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            // The order here matches the values returned by ReadablePrimaryKeyArray.
            get { return new string[] { "type_name", "CollectionStyles", "CustomCollectionSubStyles" }; }
        }

        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Returns null when no entity exists or no row is loaded.
                if (MasterEntity != null && MasterEntity.RowCount > 0)
                {
                    SupplementalMetadata record = (SupplementalMetadata)MasterEntity;
                    return new object[] { record.Type_name, record.CollectionStyles, record.CustomCollectionSubStyles };
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The key must be a boxed int; any other boxed type makes the unboxing cast throw.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            ((SupplementalMetadata)MasterEntity).LoadByPrimaryKey((int)primaryKey);
        }

        protected override dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new SupplementalMetadata();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            // A row with type_name "Coin" and type_nbr 3 gives "Coin - 3".
            return row["type_name"].ToString() + " - " + row["type_nbr"].ToString();
        }
    }
}
