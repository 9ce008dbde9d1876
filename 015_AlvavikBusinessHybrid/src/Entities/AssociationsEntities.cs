/*
 * Wraps AssociationsData for the associations table. Besides the base overrides, it loads all
 * associations, a set of ids, one name or one id. It also has two write paths that change the data
 * and save at once. Every member reaches the data through the private AssociationsData property,
 * which casts the base MasterEntity. LoadAssociations(IAssociationSupportedEntity) links to
 * records such as file units by parsing their stored association string into ids.
 */
using System.Windows.Forms;
using System.Data;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.AssociatedRecords;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class AssociationsEntities : EntitiesInfo
    {

        public AssociationsEntities()
            : base()
        {
            // Reclassification after saving is switched off, and the connection is pointed at the
            // DBF connection string from ConnectionStringTools.
            ReclassifyOnSave = false;
            this.ConnectionString = ConnectionStringTools.DbfConnectionString;
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.Associations;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.Associations;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "Assoc_id";
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "Association_name";
            }
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int, and other types throw on unboxing.
            this.AssociationsData.LoadByPrimaryKey((int)primaryKey);
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new AssociationsData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            // DBNull.ToString returns an empty string, so a null name gives an empty caption
            // without a try/catch. A missing column still throws.
            return row["Association_name"].ToString();
        }

        public void LoadAllAssociations()
        {
            this.AssociationsData.LoadAllAssociations();
        }

        public void LoadAssociations(IAssociationSupportedEntity associatedEntity)
        {
            AssociationsData.LoadAssociations(AssociationTools.ParseAssociationIds(associatedEntity.Associations));
        }

        public void LoadAssociations(int[] assocIds)
        {
            this.AssociationsData.LoadAssociations(assocIds);
        }

        public void LoadByAssociationName(string associationName)
        {
            this.AssociationsData.LoadByAssociationName(associationName);
        }

        public void LoadByAssocID(int assoc_ID)
        {
            this.AssociationsData.LoadByAssocID(assoc_ID);

        }

        public void AddAssociation(string associationName)
        {
            // NewRow only builds a row with the table's schema. The row joins the table, and so
            // gets saved, only after Rows.Add.
            DataRow row = AssociationsData.DefaultView.Table.NewRow();
            row["Association_name"] = associationName;
            AssociationsData.DefaultView.Table.Rows.Add(row);
            // Saving at once writes the new row together with any other pending changes in the
            // table.
            AssociationsData.Save();
        }

        public void SetAssociationName(string associationName)
        {
            // Renames whichever row is current in AssociationsData, so a load or positioning call
            // must come first. The change is saved at once.
            AssociationsData.GetCurrentDataRow()["Association_name"] = associationName;
            AssociationsData.Save();
        }

        public DataView DefaultView
        {
            get
            {
                return AssociationsData.DefaultView;
            }
        }

        private AssociationsData AssociationsData
        {
            get
            {
                return (AssociationsData)MasterEntity;
            }
        }
    }

}
